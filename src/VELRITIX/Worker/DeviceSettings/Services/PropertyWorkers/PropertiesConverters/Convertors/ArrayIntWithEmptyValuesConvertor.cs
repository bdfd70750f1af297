using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json;
using System.Collections;
using System.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// extension of "ArrayWithEmptyValuesConvertor" converter for of the string array case 
    /// <para>use if the array contains non-string value</para>
    /// </summary>
    internal class ArrayIntWithEmptyValuesConvertor : ArrayWithEmptyValuesConvertor
    {
        /// <summary>
        /// Serializes the device's list value as a JSON array of integers, for example a list of 1,
        /// 0 and 3 becomes "[1,0,3]".
        /// </summary>
        internal override string GetProperty(RequestResult result)
        {
            var objectValue = result.getValue();
            if (objectValue != null && objectValue is IList)
            {
                // Cast<int> runs lazily during serialization, so a list with any non-int element
                // throws there rather than returning null.
                return JsonConvert.SerializeObject((objectValue as IList).Cast<int>());
            }

            Logger.Log.Error("ArrayIntConvertor.GetProperty objectValue is null or in is not a list");
            return null;
        }
    }
}
