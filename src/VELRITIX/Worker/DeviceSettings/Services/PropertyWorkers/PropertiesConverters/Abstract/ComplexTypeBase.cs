/*
 * Base for converters that move one property's value between XML device settings and string form.
 * Desirialize picks the path: elements typed 'string' carry a ready value, while others go through
 * the subclass's DesirializeMste. Either result is stored in the shared output values under the
 * property id. The static and protected helpers read attributes, copy Item children into
 * XmlDocument form and look up map entries, returning a logged default when a key is missing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using DeviceSettingsCore.ExternalDependencies;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using Fenvevo.Device.Controllers.DeviceController;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract
{
    internal abstract class ComplexTypeBase
    {
        internal abstract string GetProperty(RequestResult result, int propertyId);

        internal abstract object CreateSetValue(object value, int propertyId);

        internal abstract string DesirializeMste(XElement element, int propertyId);

        internal virtual void Desirialize(XElement element, DeviceSettingsValues outValues, int propertyId)
        {
            // The JSON path stores the raw 'value' attribute, which is null when the attribute is
            // absent, and adds it without checking for an existing key.
            if (IsJson(element))
            {
                string value = GetAttributeValue(element);
                outValues.Add(propertyId, value);
                return;
            }

            string val = DesirializeMste(element, propertyId);
            if (val == null)
            {
                return;
            }
            // On the XML path the first value stored for an id wins; later values for the same id
            // are only logged.
            if (!outValues.ContainsKey(propertyId))
            {
                outValues.Add(propertyId, val);
            }
            else
            {
                Logger.Log.DebugFormat("DesirializeMste(): Property with id = {0} already exists in main properties dictionary.", propertyId);
            }
        }

        public static bool IsJson(XElement element)
        {      
            // A missing 'type' attribute yields null, so that element counts as not JSON.
            return GetAttributeType(element) == "string";
        }

        protected static string GetAttributeType(XElement element)
        {
            XAttribute type = element.Attribute("type");
            if (type == null)
                return null;           
            return type.Value;
        }

        protected static string GetAttributeValue(XElement element)
        {
            XAttribute value = element.Attribute("value");
            if (value == null)
                return null;
            return value.Value;
        }

        protected List<XmlElement> GetItemXmlEls(XElement element)
        {
            var resList = new List<XmlElement>();
            // Only direct Item children are taken. Each one is loaded into its own XmlDocument so
            // callers get XmlElement nodes.
            var items = element.Elements("Item");

            foreach (var item in items)
            {
                if (item == null)
                {
                    Logger.Log.ErrorFormat("ComplexTypeHelpers.GetItemXmlEl can not get Item elem {0}", element);
                    return null;
                }

                var doc = new XmlDocument();
                doc.Load(item.CreateReader());
                resList.Add(doc.DocumentElement);
            }

            return resList;
        }

        protected T GetValue<T>(string key, Dictionary<string, T> dic)
        {
            if (dic.ContainsKey(key))
            {
                return dic[key];
            }

            // A missing key returns default(T) instead of throwing, for example null for strings
            // or 0 for int.
            Logger.Log.ErrorFormat("GetValue<T> cannot find value for {0} return default", key);

            return default(T);
        }
    }
}
