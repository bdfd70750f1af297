/*
 * Converts list-valued device properties between JSON text and device values: a JSON string array
 * becomes the value to set, a list read from the device becomes a JSON array, and the Item values
 * of an XML element become a JSON string array. Subclasses reuse these steps and replace only the
 * conversion that differs for their value shape. Null inputs and null results are logged and
 * reported as null.
 */
namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using global::DeviceSettingsCore.ExternalDependencies;
    using Newtonsoft.Json;
    using Fenvevo.Device.Controllers.DeviceController;
    using TELBELIA.DRTool.Common.Logger;
    using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;

    /// <summary>
    /// Array convertor.
    /// </summary>
    internal class ArrayConvertor : ComplexTypeBaseDescriptor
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
                Log.Error("ArrayConvertor.CreateSetValue value is null");
                return null;
            }

            // The value's text form is parsed, so a string such as ["a","b"] yields the sequence
            // a, b; a null parse result takes the error path below.
            IEnumerable<string> res = JsonHelpers.CreateFromJsonString<IEnumerable<string>>(value.ToString());

            if (res != null)
            {
                return res;
            }
            
            Log.Error("ArrayConvertor.CreateSetValue res is null");
            return null;
        }

        /// <summary>
        /// Gets the property.
        /// </summary>
        /// <param name="result">The result.</param>
        /// <returns>Json string.</returns>
        internal override string GetProperty(RequestResult result)
        {
            object objectValue = result.getValue();

            IList list = objectValue as IList;

            // A value that is not a list, such as a single string, fails this test and returns
            // null; a list {"x","y"} serializes to ["x","y"].
            if (objectValue != null && objectValue is IList)
            {
                return JsonConvert.SerializeObject(list);
            }

            Log.Error("ArrayConvertor.GetProperty objectValue is null or in is not a list");
            return null;
        }

        /// <summary>
        /// Deserializes the xml element to string value which can later be desirialized to complex type.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="propertyId">The property id.</param>
        /// <returns>Complex type property value.</returns>
        internal override string DesirializeMste(XElement element, int propertyId)
        {
            List<string> retList = new List<string>();

            // Descendants walks Item elements at every depth in document order, so nested Items
            // are flattened into one list; Items without a value attribute are logged and skipped.
            foreach (var item in element.Descendants("Item"))
            {
                XAttribute valueAttr = item.Attribute("value");

                if (valueAttr == null)
                {
                    Log.ErrorFormat("DeserializeDomainRestrictionGrid Cannot get value attribute {0}", item);
                    continue;
                }

                retList.Add(valueAttr.Value);
            }

            // For <X><Item value="1"/><Item value="2"/></X> this returns ["1","2"]; an element
            // with no Items gives [].
            return JsonConvert.SerializeObject(retList.ToArray());
        }
    }
}
