using System.Collections.Generic;
using Newtonsoft.Json;
using VELRITIX.Utility.DomainModel.DeviceSettings.Converting;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints
{
    /// <summary>
    /// Constraints.json as the properties' constraints: per property id its constraints, whose
    /// values may be expressions evaluated per device.
    /// </summary>
    public class ConstraintsFile
    {
        public Dictionary<int, PropertyConstraints> Properties { get; set; }
    }

    /// <summary>
    /// Constraints.json as the advanced settings' constraints: per property id its literal limits.
    /// </summary>
    public class AdvancedConstraintsFile
    {
        public Dictionary<int, AdvancedConstraints> AdvancedSettings { get; set; }
    }

    /// <summary>
    /// A value's type ("uint", "decimals", "ipv4-address" ...) and limits, as the file gives them:
    /// a number, a text or an expression array such as ["supported-param", 7001].
    /// </summary>
    public class AdvancedConstraints
    {
        public string Type { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Min { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Max { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Step { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object MaxLength { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object MinLength { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object NumberOfDigits { get; set; }

        public bool NotEmpty { get; set; }
    }

    /// <summary>
    /// A property's constraints: those of an advanced setting, the condition under which it is
    /// enabled, and per value the conditions under which the value is shown and may be selected.
    /// </summary>
    public class PropertyConstraints : AdvancedConstraints
    {
        /// <summary>
        /// Per value, its constraints in order; the first whose "For" condition holds applies.
        /// </summary>
        public Dictionary<string, List<ValueConstraints>> Values { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Enabled { get; set; }
    }

    /// <summary>
    /// Conditions of one value of a property; each is null (always) or an expression.
    /// </summary>
    public class ValueConstraints
    {
        [JsonConverter(typeof(ArraysJsonConverter))]
        public object For { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Visible { get; set; }

        [JsonConverter(typeof(ArraysJsonConverter))]
        public object Selected { get; set; }
    }
}
