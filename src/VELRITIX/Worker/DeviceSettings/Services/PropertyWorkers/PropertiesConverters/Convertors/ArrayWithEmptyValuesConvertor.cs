using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// extension of "ArrayConvertor" converter with an overeridden "DesirializeMste" method for of the string array case 
    /// <para>use if the mfp return an array of empty items</para>
    /// </summary>
    internal class ArrayWithEmptyValuesConvertor : ArrayConvertor
    {
        /// <summary>
        /// Reads every "Item" descendant and keeps one JSON entry per item, so positions in the
        /// array match the device's item order.
        /// </summary>
        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<string> res = new List<string>();
            foreach (XElement subElement in element.Descendants("Item"))
            {
                XAttribute valueAttribute = subElement.Attribute("value");
                if (valueAttribute == null)
                {
                    // An item without a value attribute still takes its slot as an empty string,
                    // so later items keep their indexes; for example three items with the middle
                    // one bare give ["a","","c"].
                    Logger.Log.ErrorFormat("DeserializeDomainRestrictionGrid Cannot get value attribute {0}", subElement);
                    res.Add(string.Empty);
                    continue;
                }

                res.Add(valueAttribute.Value);
            }

            return JsonConvert.SerializeObject(res.ToArray());
        }
    }
}
