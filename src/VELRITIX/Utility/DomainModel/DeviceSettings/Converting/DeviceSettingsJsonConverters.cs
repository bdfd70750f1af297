using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Converting
{
    /// <summary>
    /// Writes settings values as an object keyed by property id, and reads them back: a text, a
    /// list of texts, nested values, or a grid (a list of nested values) per id.
    /// </summary>
    public class DeviceSettingsValuesJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return typeof(DeviceSettingsValues).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);
            return token.Type == JTokenType.Null ? null : ToValues((JObject)token);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteStartObject();
            foreach (var setting in (DeviceSettingsValues)value)
            {
                writer.WritePropertyName(setting.Key.ToString());
                serializer.Serialize(writer, setting.Value);
            }
            writer.WriteEndObject();
        }

        private static DeviceSettingsValues ToValues(JObject json)
        {
            var values = new DeviceSettingsValues();
            foreach (var property in json.Properties())
            {
                values[int.Parse(property.Name)] = ToValue(property.Value);
            }
            return values;
        }

        private static object ToValue(JToken token)
        {
            switch (token.Type)
            {
                case JTokenType.Null:
                    return null;
                case JTokenType.Object:
                    return ToValues((JObject)token);
                case JTokenType.Array:
                    var items = (JArray)token;
                    if (items.Any(item => item.Type == JTokenType.Object))
                    {
                        return items.Select(item => ToValues((JObject)item)).ToList();
                    }
                    return items.Select(item => (string)item).ToList();
                default:
                    return (string)token;
            }
        }
    }

    /// <summary>
    /// Writes the supported settings as an object keyed by id; they are not read back.
    /// </summary>
    public class SupportedSettingsJsonConverter : JsonConverter
    {
        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanConvert(Type objectType)
        {
            return typeof(SupportedSettingsModel).IsAssignableFrom(objectType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteStartObject();
            foreach (var setting in (SupportedSettingsModel)value)
            {
                writer.WritePropertyName(setting.Key.ToString());
                serializer.Serialize(writer, setting.Value);
            }
            writer.WriteEndObject();
        }
    }
}
