/*
 * Base for properties that hold one structured object of type T, converting it between device XML,
 * JSON text and the typed device value. Subclasses supply only CreateModelFrom; DesirializeMste
 * loads the whole element, asks CreateModelFrom for a T and serializes it, CreateSetValue rebuilds
 * a T from JSON, and GetProperty serializes a device value that is a T.
 */
using DeviceSettingsCore.ExternalDependencies;
using Fenvevo.Device.Controllers.DeviceController;
using VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Abstract;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Linq;
using TELBELIA.DRTool.Common;

namespace VELRITIX.Worker.DeviceSettings.Services.PropertyWorkers.PropertiesConverters.Convertors
{
    /// <summary>
    /// abstract class for work with a single object
    /// <para>required for correct work with mfp response</para>
    /// </summary>
    /// <typeparam name="T">target object type</typeparam>
    internal abstract class SimpleObjectConvertor<T> : ComplexTypeBaseDescriptor
    {
        /// <summary>
        /// Receives a document whose root is the property element and must return a filled T.
        /// </summary>
        protected abstract T CreateModelFrom(XmlDocument doc);

        internal override object CreateSetValue(object value)
        {
            if (value == null)
            {
                Logger.Log.Error("SimpleObjectConvertor.CreateSetValue item is null");
                return null;
            }

            var jsonValue = value.ToString();
            return JsonHelpers.CreateFromJsonString<T>(jsonValue);
        }

        internal override string DesirializeMste(XElement element, int propertyId)
        {
            var getDoc = new XmlDocument();
            getDoc.Load(element.CreateReader());
            return JsonConvert.SerializeObject(CreateModelFrom(getDoc));
        }

        internal override string GetProperty(RequestResult result)
        {
            var objectValue = result.getValue();
            // Null already fails the is T test; a value of another type is logged and yields null.
            if (objectValue != null && objectValue is T)
            {
                return JsonConvert.SerializeObject((T)objectValue);
            }

            Logger.Log.Error("SimpleObjectConvertor.GetProperty objectValue is null or type is incorrect");
            return null;
        }
    }
}
