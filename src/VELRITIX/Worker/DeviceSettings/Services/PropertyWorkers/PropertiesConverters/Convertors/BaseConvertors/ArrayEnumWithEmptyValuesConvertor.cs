/*
 * Overrides DesirializeMste with the same steps as ArrayEnumConvertor: every descendant Item that
 * has a value attribute is mapped through Map, and the resulting list is serialized as a JSON
 * array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors
{
    internal abstract class ArrayEnumWithEmptyValuesConvertor<T> : ArrayEnumConvertor<T>
    {
        internal override string DesirializeMste(XElement element, int propertyId)
        {
            var val = new List<T>();
            var items = element.Descendants("Item");

            foreach (var item in items)
            {
                var xAttributeVal = item.Attribute("value");

                if (xAttributeVal == null)
                {
                    Logger.Log.ErrorFormat("DeserializeDomainRestrictionGrid Cannot get value attribute {0}", item);
                    continue;
                }

                // An unmapped value is logged and default(T) keeps its slot. For example, Item
                // values '1' and 'x' with only '1' in Map give [Map['1'], default(T)].
                T resIntCollation = GetValue(xAttributeVal.Value, Map);

                val.Add(resIntCollation);
            }

            string jsonString = JsonConvert.SerializeObject(val.ToArray());

            return jsonString;
        }
    }
}
