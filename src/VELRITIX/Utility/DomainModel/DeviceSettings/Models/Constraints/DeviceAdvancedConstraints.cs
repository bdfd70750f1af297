using System;
using System.Collections.Generic;
using VELRITIX.Utility.DomainModel.DeviceSettings.MergeConverters;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints
{
    /// <summary>
    /// A setting's type and limits for one device, evaluated from Constraints.json.
    /// </summary>
    public class DeviceAdvancedConstraints
    {
        public DeviceAdvancedConstraints(string type, int? min, int? max, double? step, int? maxLength, int? minLength, bool notEmpty, int? numberOfDigits)
        {
            Type = type;
            Min = min;
            Max = max;
            Step = step;
            MaxLength = maxLength;
            MinLength = minLength;
            NotEmpty = notEmpty;
            NumberOfDigits = numberOfDigits;
        }

        public string Type { get; private set; }

        public int? Min { get; private set; }

        public int? Max { get; private set; }

        public double? Step { get; private set; }

        public int? MaxLength { get; private set; }

        public int? MinLength { get; private set; }

        public bool NotEmpty { get; private set; }

        public int? NumberOfDigits { get; private set; }
    }

    /// <summary>
    /// A property's constraints for one device: its limits, the condition under which it is
    /// enabled, and per value the conditions under which the value is shown and selected.
    /// </summary>
    public class DevicePropertyConstraints : DeviceAdvancedConstraints
    {
        public DevicePropertyConstraints(Dictionary<string, DeviceValueConstraints> values, string type, int? min, int? max, double? step, int? maxLength, int? minLength,
            bool notEmpty, object enabled, int? numberOfDigits)
            : base(type, min, max, step, maxLength, minLength, notEmpty, numberOfDigits)
        {
            Values = values;
            Enabled = enabled;
        }

        public Dictionary<string, DeviceValueConstraints> Values { get; private set; }

        public object Enabled { get; private set; }

        /// <summary>
        /// Constraints that hold for both devices: the narrower limits, and the conditions of both.
        /// </summary>
        public DevicePropertyConstraints Merge(DevicePropertyConstraints other)
        {
            if (other == null)
            {
                return this;
            }

            Dictionary<string, DeviceValueConstraints> values = Values ?? other.Values;
            if (Values != null && other.Values != null)
            {
                values = new Dictionary<string, DeviceValueConstraints>(Values);
                foreach (var value in other.Values)
                {
                    DeviceValueConstraints own;
                    values[value.Key] = values.TryGetValue(value.Key, out own)
                        ? new DeviceValueConstraints(MergeEntities.MergeConditionConstraints(own.Visible, value.Value.Visible), MergeEntities.MergeConditionConstraints(own.Selected, value.Value.Selected))
                        : value.Value;
                }
            }

            return new DevicePropertyConstraints(values, Type,
                MergeEntities.MergeIntegerValues(Min, other.Min, Math.Max),
                MergeEntities.MergeIntegerValues(Max, other.Max, Math.Min),
                MergeEntities.MergeIntegerValues(Step, other.Step, Math.Max),
                MergeEntities.MergeIntegerValues(MaxLength, other.MaxLength, Math.Min),
                MergeEntities.MergeIntegerValues(MinLength, other.MinLength, Math.Max),
                NotEmpty || other.NotEmpty,
                MergeEntities.MergeConditionConstraints(Enabled, other.Enabled),
                MergeEntities.MergeIntegerValues(NumberOfDigits, other.NumberOfDigits, Math.Max));
        }
    }

    /// <summary>
    /// Conditions of one value of a property for one device; null means always.
    /// </summary>
    public class DeviceValueConstraints
    {
        public DeviceValueConstraints(object visible, object selected)
        {
            Visible = visible;
            Selected = selected;
        }

        public object Visible { get; private set; }

        public object Selected { get; private set; }
    }
}
