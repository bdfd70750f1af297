/*
 * Builds the set value as an ArrayList parsed from the value's JSON text, and inherits reading and
 * XML handling from the array convertor.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    using System.Collections;
    using global::DeviceSettingsCore.ExternalDependencies;
    using TELBELIA.DRTool.Common.Logger;

    /// <summary>
    /// ArrayList convertor.
    /// </summary>
    internal class ArrayListConvertor : ArrayConvertor
    {
        /// <summary>
        /// Creates the set value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>Converted value.</returns>
        internal override object CreateSetValue(object value)
        {
            if (value == null)
            {
                Log.Error("ArrayListConvertor.CreateSetValue value is null");
                return null;
            }

            ArrayList realRes = JsonHelpers.CreateFromJsonString<ArrayList>(value.ToString());

            // When parsing yields null, the raw value is wrapped as the single element, so the set
            // still carries the value; the base class returns null in that case.
            if (realRes == null)
            {
                realRes = new ArrayList { value };
            }

            return realRes;
        }
    }
}
