/*
 * Converts lists of enum-like values of T using Map, which pairs device strings with T values.
 * Reads go from device strings to T: GetProperty works from a device result list and
 * DesirializeMste from XML Item values, and both serialize a JSON array. CreateSetValue goes the
 * other way, parsing a JSON list of T and searching Map by value to get the device strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using DeviceSettingsCore.ExternalDependencies;
using TELBELIA.DRTool.Common.Logger;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Fenvevo.Device.Controllers.DeviceController;
using Newtonsoft.Json;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors.BaseConvertors
{
    internal abstract class ArrayEnumConvertor<T> : ComplexTypeBaseDescriptor
    {
        protected abstract Dictionary<string, T> Map { get; }

        internal override object CreateSetValue(object value)
        {
            if (value == null)
            {
                Logger.Log.Error("ArrayEnumConvertor.GetProperty item is null");
                return null;
            }

            var items = JsonHelpers.CreateFromJsonString<List<T>>(value.ToString());
            if (items == null)
            {
                Logger.Log.Error("ArrayEnumConvertor.CreateSetValue parsed value is null");
                return null;
            }

            var deviceValue = new List<string>();

            foreach (T item in items)
            {
                // This is a reverse lookup by value. With no match, FirstOrDefault returns a
                // default pair whose Key is null, which the next check treats as missing. For
                // example, Map {'1': A, '2': B} with input [B, C] gives ['2'] and logs C.
                string val = Map.FirstOrDefault(o => o.Value.Equals(item)).Key;

                if (!string.IsNullOrWhiteSpace(val))
                {
                    deviceValue.Add(val);
                }
                else
                {
                    Logger.Log.ErrorFormat("ArrayEnumConvertor.CreateSetValue Cannot get value for {0}", item);
                }
            }

            // An empty input, or one where no item matched, returns null rather than an empty
            // list.
            if (deviceValue.Any())
            {
                return deviceValue;
            }

            Logger.Log.Error("ArrayEnumConvertor.GetProperty deviceValue is empty");
            return null;
        }

        internal override string GetProperty(RequestResult result)
        {
            object resultValue = result.getValue();

            var items = new List<T>();

            // A value that is not an IList, null included, yields null rather than an empty array.
            if (resultValue != null && resultValue is IList)
            {
                foreach (object value in resultValue as IList)
                {
                    string val = value.ToString();
                    // Unknown device strings are kept here: GetValue logs them and default(T)
                    // takes their place in the list.
                    T resIntCollation = GetValue(val, Map);
                    items.Add(resIntCollation);
                }

                return JsonConvert.SerializeObject(items);
            }

            return null;
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            var val = new List<T>();
            // Descendants finds Item elements at any depth. Items lacking a value attribute are
            // skipped, and no items at all serialize as '[]'.
            var items = element.Descendants("Item");

            foreach (var item in items)
            {
                var xAttributeVal = item.Attribute("value");

                if (xAttributeVal == null)
                {
                    Logger.Log.ErrorFormat("DeserializeDomainRestrictionGrid Cannot get value attribute {0}", item);
                    continue;
                }

                T resIntCollation = GetValue(xAttributeVal.Value, Map);

                val.Add(resIntCollation);
            }

            string jsonString = JsonConvert.SerializeObject(val.ToArray());

            return jsonString;
        }
    }
}
