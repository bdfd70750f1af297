using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Converters
{
    /// <summary>
    /// A time of day: the device's time (TimeSpan or DateTime) is shown as "HH:mm".
    /// </summary>
    public class TimeConverter : ConverterInfo
    {
        public override object MsteToUi(object value, byte spType)
        {
            if (value is TimeSpan)
            {
                return ((TimeSpan)value).ToString(@"hh\:mm");
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("HH:mm", CultureInfo.InvariantCulture);
            }
            return value;
        }

        public override object UiToMste(object value)
        {
            TimeSpan time;
            return value is string && TimeSpan.TryParse((string)value, CultureInfo.InvariantCulture, out time) ? time : value;
        }
    }

    /// <summary>
    /// A number the UI shows as text.
    /// </summary>
    public class StringToIntConverter : ConverterInfo
    {
        public override object MsteToUi(object value, byte spType)
        {
            return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override object UiToMste(object value)
        {
            int number;
            return value is string && int.TryParse((string)value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : value;
        }
    }

    /// <summary>
    /// A list of values, shown as a list of texts; the UI sets it as a JSON array.
    /// </summary>
    public class ArrayConverter : ConverterInfo
    {
        public override object MsteToUi(object value, byte spType)
        {
            var items = value as IEnumerable;
            if (items == null || value is string)
            {
                return value;
            }
            return items.Cast<object>().Select(item => item == null ? null : item.ToString()).ToList();
        }

        public override object UiToMste(object value)
        {
            var text = value as string;
            return text != null && text.StartsWith("[") ? new ArrayList(JsonConvert.DeserializeObject<List<string>>(text)) : value;
        }
    }
}
