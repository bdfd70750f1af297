/*
 * Converts lists of model objects of T. DesirializeMste builds one T per XML Item through
 * CreateModelFrom, GetProperty takes T objects directly from a device result list, and both emit a
 * JSON array. CreateSetValue parses a JSON list of T for writing. Two virtual hooks let subclasses
 * adjust the list before it is written, or each item before it is serialized; both do nothing by
 * default.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using DeviceSettingsCore.ExternalDependencies;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors
{
    internal abstract class SimpleArrayObjectConvertor<T> : ComplexTypeBaseDescriptor
    {
        protected abstract T CreateModelFrom(XmlDocument doc);

        internal override object CreateSetValue(object value)
        {
            if (value == null)
            {
                Logger.Log.Error("SimpleArrayObjectConvertor.CreateSetValue value is null");
                return null;
            }
            var items = JsonHelpers.CreateFromJsonString<List<T>>(value.ToString());

            // The hook runs on the parsed list before it is returned, so a subclass can change the
            // items in place.
            CreateSetValueModeifyModel(items);

            return items;
        }

        internal virtual void CreateSetValueModeifyModel(List<T> model)
        {
            //nothing here
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            var resList = new List<T>();
            var items = element.Descendants("Item");

            foreach (var item in items)
            {
                // Each Item, found at any depth, is loaded into its own XmlDocument so that
                // CreateModelFrom sees it as the document root.
                var doc = new XmlDocument();
                doc.Load(item.CreateReader());

                T resItem = CreateModelFrom(doc);
                resList.Add(resItem);
            }

            return JsonConvert.SerializeObject(resList);
        }

        internal override string GetProperty(RequestResult result)
        {
            object resultValue = result.getValue();

            var items = new List<T>();

            if (resultValue != null && resultValue is IList)
            {
                foreach (object value in resultValue as IList)
                {
                    // A single element that is not a T makes the whole result null rather than a
                    // partial array. This includes null elements, because 'is' is false for null.
                    if (!(value is T))
                    {
                        Logger.Log.Error("SimpleArrayObjectConvertor.GetProperty item is null");
                        return null;
                    }

                    T item = (T)value; 
                    GetPropertyModeifyModel(item);
                    items.Add(item);
                }

                return JsonConvert.SerializeObject(items);
            }

            return null;
        }

        internal virtual void GetPropertyModeifyModel(T model)
        {
            //nothing here
        }
    }
}
