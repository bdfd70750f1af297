using System.Collections.Generic;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters
{
    /// <summary>
    /// One value of a map converter in its API, UI and MSTE forms.
    /// </summary>
    public class MapValue
    {
        public MapValue(string apiValue, string uiValue)
            : this(apiValue, uiValue, null)
        {
        }

        public MapValue(string apiValue, string uiValue, string msteValue)
            : this(apiValue, uiValue, msteValue, null, null)
        {
        }

        public MapValue(string apiValue, string uiValue, string msteValue, List<MapValueWhen> when, string customUiValue)
        {
            ApiValue = apiValue;
            UIValue = uiValue;
            MsteValue = msteValue;
            When = when;
            CustomUiValue = customUiValue;
        }

        public string ApiValue { get; private set; }

        public string UIValue { get; private set; }

        public string MsteValue { get; private set; }

        /// <summary>
        /// Other UI values the value has for some supported-parameter types; null when none.
        /// </summary>
        public List<MapValueWhen> When { get; private set; }

        /// <summary>
        /// The text shown for the value instead of its UI value; null when none.
        /// </summary>
        public string CustomUiValue { get; private set; }
    }

    /// <summary>
    /// The UI value a map value has when the property's supported parameters are of the given type.
    /// </summary>
    public class MapValueWhen
    {
        public MapValueWhen(byte spType, string uiValue)
        {
            SpType = spType;
            UIValue = uiValue;
        }

        public byte SpType { get; private set; }

        public string UIValue { get; private set; }
    }
}
