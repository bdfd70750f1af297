using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converting;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters
{
    /// <summary>
    /// Maps a device value to its UI value and back through a list of values. Which form of a value
    /// the device uses is given by the MSTE value type; a value the list lacks passes unchanged.
    /// </summary>
    public class MapConverter : ConverterInfo
    {
        private readonly IList<MapValue> values;
        private readonly MsteValueType msteValueType;

        public MapConverter(IList<MapValue> values, MsteValueType msteValueType)
        {
            this.values = values;
            this.msteValueType = msteValueType;
        }

        public IEnumerable<MapValue> Values
        {
            get { return values; }
        }

        public override bool DependsOnSpType
        {
            get { return values.Any(value => value.When != null); }
        }

        public override object MsteToUi(object value, byte spType)
        {
            if (value == null)
            {
                return null;
            }
            var mapValue = values.FirstOrDefault(v => Matches(DeviceValue(v), value.ToString()));
            if (mapValue == null)
            {
                return value.ToString();
            }
            var when = mapValue.When == null ? null : mapValue.When.FirstOrDefault(w => w.SpType == spType);
            return when == null ? mapValue.UIValue : when.UIValue;
        }

        public override object UiToMste(object value)
        {
            var text = value as string;
            if (text == null)
            {
                return value;
            }
            var mapValue = values.FirstOrDefault(v => Matches(v.UIValue, text) || (v.When != null && v.When.Any(w => Matches(w.UIValue, text))));
            if (mapValue == null)
            {
                return text;
            }
            return msteValueType == MsteValueType.Boolean ? (object)bool.Parse(mapValue.MsteValue) : DeviceValue(mapValue);
        }

        /// <summary>
        /// The text the UI shows for a UI value.
        /// </summary>
        public string UiToCustomUi(string uiValue)
        {
            var mapValue = values.FirstOrDefault(v => Matches(v.UIValue, uiValue));
            return mapValue == null || mapValue.CustomUiValue == null ? uiValue : mapValue.CustomUiValue;
        }

        protected virtual bool Matches(string mapText, string text)
        {
            return string.Equals(mapText, text, StringComparison.Ordinal);
        }

        private string DeviceValue(MapValue mapValue)
        {
            switch (msteValueType)
            {
                case MsteValueType.Api:
                    return mapValue.ApiValue;
                case MsteValueType.Mste:
                case MsteValueType.Boolean:
                    return mapValue.MsteValue;
                default:
                    return mapValue.UIValue;
            }
        }
    }

    /// <summary>
    /// Map converter that compares values without regard to case.
    /// </summary>
    public class NotCaseSensitiveMapConverter : MapConverter
    {
        public NotCaseSensitiveMapConverter(IList<MapValue> values, MsteValueType msteValueType)
            : base(values, msteValueType)
        {
        }

        protected override bool Matches(string mapText, string text)
        {
            return string.Equals(mapText, text, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Map converter for a list of values: each item is mapped. The UI sets the list as a JSON array.
    /// </summary>
    public class ArrayMapConverter : MapConverter
    {
        public ArrayMapConverter(IList<MapValue> values, MsteValueType msteValueType)
            : base(values, msteValueType)
        {
        }

        public override object MsteToUi(object value, byte spType)
        {
            var items = value as IEnumerable;
            if (items == null || value is string)
            {
                return base.MsteToUi(value, spType);
            }
            return items.Cast<object>().Select(item => (string)base.MsteToUi(item, spType)).ToList();
        }

        public override object UiToMste(object value)
        {
            var text = value as string;
            if (text == null || !text.StartsWith("["))
            {
                return base.UiToMste(value);
            }
            return new ArrayList(JsonConvert.DeserializeObject<List<string>>(text).Select(item => base.UiToMste(item)).ToList());
        }
    }
}
