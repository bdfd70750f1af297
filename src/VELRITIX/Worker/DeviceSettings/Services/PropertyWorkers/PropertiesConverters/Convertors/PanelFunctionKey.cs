/*
 * Converts the PanelFunctionKey property, whose device value is a sequence where only the first
 * element is used. Setting wraps the value as the first of two strings, reading from the device
 * takes the first element, and reading from XML collects the value attributes of Item elements and
 * returns the first as plain text, not JSON.
 */
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// custom converter for PanelFunctionKey property
    /// </summary>
    internal class PanelFunctionKey : ComplexTypeBaseDescriptor
    {
        internal override object CreateSetValue(object value)
        {
            // E.g. value 3 becomes { "3", "" }.
            return new string[] { value.ToString(), string.Empty };
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<string> res = new List<string>();

            foreach (XElement subElement in element.Descendants("Item"))
            {
                XAttribute valueAttribute = subElement.Attribute("value");
                if (valueAttribute == null)
                {
                    // Items without a value attribute are logged and skipped, so a later Item can
                    // supply the result.
                    Logger.Log.ErrorFormat("DeserializePanelFunctionKey Cannot get value attribute {0}", subElement);
                    continue;
                }

                res.Add(valueAttribute.Value);
            }

            return res[0];
        }

        internal override string GetProperty(RequestResult result)
        {
            var objectValue = result.getValue() as IEnumerable;
            if (objectValue != null)
            {
                var enumerator = objectValue.GetEnumerator();
                // A null first element is handled like an empty sequence and gives null.
                if (enumerator.MoveNext() && enumerator.Current != null)
                {
                    return enumerator.Current.ToString();
                }
            }
            return null; // No value fetched or no value available
        }
    }
}
