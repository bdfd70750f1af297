/*
 * Reads a list property as a JSON array of numbers, keeping the set-value and XML handling of the
 * array convertor it derives from.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    using System.Collections;
    using System.Linq;
    using Newtonsoft.Json;
    using TELBELIA.DRTool.Common.Logger;
    using Fenvevo.Device.Controllers.DeviceController;

    /// <summary>
    /// Array int convertor.
    /// </summary>
    internal class ArrayIntConvertor : ArrayConvertor
    {
        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>Converted type as json string.</returns>
        internal override string GetProperty(RequestResult result)
        {
            object objectValue = result.getValue();

            IList list = objectValue as IList;

            if (objectValue != null && list != null)
            {
                // Cast<int> unboxes each element lazily while serializing, so {1, 2} becomes
                // [1,2], and any element that is not a boxed int throws InvalidCastException at
                // this point.
                return JsonConvert.SerializeObject(list.Cast<int>());
            }
            else
            {
                Log.Error("ArrayIntConvertor.GetProperty objectValue is null or in is not a list");
                return null;
            }

        }
    }
}
