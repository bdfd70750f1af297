using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters
{
    /// <summary>
    /// Converts a setting's value between the device's form and the form the UI shows. The base
    /// converter, used for a property map entry without a converter, passes values unchanged.
    /// </summary>
    public class ConverterInfo
    {
        /// <summary>
        /// The property map entry the converter was last used for.
        /// </summary>
        public PropertyMapEntry PropMapEntry { get; set; }

        /// <summary>
        /// True when the UI value depends on the type of the property's supported parameters.
        /// </summary>
        public virtual bool DependsOnSpType
        {
            get { return false; }
        }

        public virtual object MsteToUi(object value, byte spType)
        {
            return value;
        }

        public virtual object UiToMste(object value)
        {
            return value;
        }
    }
}
