/*
 * Maps one custom input paper value to and from the last slot of a 19-slot device vector, and
 * reads the type attributes of Item elements from device XML into a JSON string array.
 */
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// custom converter for InputCustomPaper property
    /// </summary>
    internal class InputCustomPaper : ComplexTypeBaseDescriptor
    {
        /// <summary>
        /// Vector length; the property's value sits in the last slot, index ARRAY_LENGTH - 1.
        /// </summary>
        const int ARRAY_LENGTH = 19;

        internal override object CreateSetValue(object value)
        {
            // For value "210" the result is 18 nulls followed by "210", so GetProperty later finds
            // it at index 18.
            return new string[] { null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, value.ToString() };
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<string> res = new List<string>();

            foreach (XElement subElement in element.Descendants("Item"))
            {
                XAttribute valueAttribute = subElement.Attribute("type");
                if (valueAttribute == null)
                {
                    // Items lacking a type attribute are logged and dropped, so the array can be
                    // shorter than the Item count.
                    Logger.Log.ErrorFormat("DeserializeInputCustomPaper Cannot get value attribute {0}", subElement);
                    continue;
                }

                res.Add(valueAttribute.Value);
            }

            return JsonConvert.SerializeObject(res.ToArray());
        }

        internal override string GetProperty(RequestResult result)
        {
            // A vector shorter than 19 gives null, e.g. a count of 18 has no index 18.
            if (result.VectorValue != null && result.VectorValue.Count >= ARRAY_LENGTH)
            {
                return result.VectorValue[ARRAY_LENGTH - 1].ToString();
            }

            return null;
        }
    }
}
