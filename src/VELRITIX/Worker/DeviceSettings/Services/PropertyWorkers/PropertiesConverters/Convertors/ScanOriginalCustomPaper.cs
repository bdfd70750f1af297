/*
 * Converts ScanOriginalCustomPaper as one integer carried in a one-element vector: setting parses
 * the value text into an int array of length one, reading takes vector element 0 as text, and
 * reading from XML gathers the value attributes of Item elements into a JSON string array.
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
    /// custom converter for ScanOriginalCustomPaper property
    /// </summary>
    internal class ScanOriginalCustomPaper : ComplexTypeBaseDescriptor
    {
        internal override object CreateSetValue(object value)
        {
            // E.g. "297" becomes { 297 }; text that is not a whole number makes int.Parse throw.
            return new int[] { int.Parse(value.ToString()) };
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<string> res = new List<string>();

            foreach (XElement subElement in element.Descendants("Item"))
            {
                XAttribute valueAttribute = subElement.Attribute("value");
                if (valueAttribute == null)
                {
                    // Skipped items make the JSON array shorter than the Item count.
                    Logger.Log.ErrorFormat("DeserializeScanOriginalCustomPaper Cannot get value attribute {0}", subElement);
                    continue;
                }

                res.Add(valueAttribute.Value);
            }

            return JsonConvert.SerializeObject(res.ToArray());
        }

        internal override string GetProperty(RequestResult result)
        {
            // A null or empty vector gives null.
            if (result.VectorValue != null && result.VectorValue.Count >= 1)
            {
                return result.VectorValue[0].ToString();
            }

            return null;
        }
    }
}
