using System;
using System.Globalization;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converting
{
    /// <summary>
    /// A latitude or longitude: the device's number, integer or not, is shown as invariant text
    /// and set back as a number.
    /// </summary>
    public class LatitudeLongitudeConverter : ConverterInfo
    {
        public override object MsteToUi(object value, byte spType)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override object UiToMste(object value)
        {
            double number;
            return value is string && double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : value;
        }
    }
}
