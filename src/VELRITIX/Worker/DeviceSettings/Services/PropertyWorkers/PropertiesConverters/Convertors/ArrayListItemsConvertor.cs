/*
 * Handles properties whose value is a list of rows: set values are parsed from JSON into an
 * ArrayList whose list-typed elements are rebuilt as plain ArrayLists, and XML is read two levels
 * deep into a JSON array of string arrays. Reading from the device is inherited from the array
 * convertor. Unlike ArrayListConvertor, a null parse result is not wrapped into a one-element
 * list.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using global::DeviceSettingsCore.ExternalDependencies;
    using Newtonsoft.Json;
    using TELBELIA.DRTool.Common.Logger;

    /// <summary>
    /// Array list items convertor.
    /// </summary>
    internal class ArrayListItemsConvertor : ArrayConvertor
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

            // When parsing yields null, the error is logged and null is returned, as for a null value.
            ArrayList res = JsonHelpers.CreateFromJsonString<ArrayList>(value.ToString());
            if (res == null)
            {
                Log.Error("ArrayListItemsConvertor.CreateSetValue parsed value is null");
                return null;
            }

            ArrayList realRes = new ArrayList();

            // Each element that implements IList is copied item by item into a new ArrayList, and
            // other elements are added unchanged; input shaped like [["a","b"],"c"] gives {{a, b},
            // c}, and only this one level is copied.
            foreach (var item in res)
            {
                var subItem = item as IList;
                if (subItem != null)
                {
                    ArrayList tempRes = new ArrayList();
                    foreach (var innerItem in subItem)
                    {
                        tempRes.Add(innerItem);
                    }
                    realRes.Add(tempRes);
                }
                else
                {
                    realRes.Add(item);
                }
            }

            return realRes;
        }

        /// <summary>
        /// Deserializes the mste element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="propertyId">The property identifier.</param>
        /// <returns>Deserialized value.</returns>
        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<List<string>> retLists = new List<List<string>>();

            // Unlike the base class, Elements reads only direct children: each outer Item is a
            // row, and its own Item children that carry a value attribute are its cells.
            foreach (var item in element.Elements("Item"))
            {
                List<string> retList = new List<string>();

                foreach (var itemElement in item.Elements("Item"))
                {
                    XAttribute valueAttr = itemElement.Attribute("value");

                    if (valueAttr == null)
                    {
                        Log.ErrorFormat("DeserializeDomainRestrictionGrid Cannot get value attribute {0}", item);
                        continue;
                    }

                    retList.Add(valueAttr.Value);
                }

                // A row is added even when empty, so <P><Item><Item value="a"/></Item><Item/></P>
                // yields [["a"],[]] and row positions are kept.
                retLists.Add(retList);
            }

            return JsonConvert.SerializeObject(retLists);
        }
    }
}
