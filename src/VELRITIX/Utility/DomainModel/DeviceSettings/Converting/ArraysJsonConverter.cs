/*
 * Converts JSON values into plain CLR objects for reading only. Integers become int, floats become
 * double, strings keep their value, and arrays become object[] at any depth through the recursive
 * ConvertToArray. Objects, booleans, null and other token types raise an exception that names the
 * JSON path. Writing is rejected.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace VELRITIX.Utility.DomainModel.DeviceSettings.Converting
{
    public class ArraysJsonConverter : JsonConverter
    {
        #region inheritence

        public override Boolean CanRead { get { return true; } }

        public override Boolean CanWrite { get { return false; } }

        /// <summary>
        /// Any target type is accepted; the result depends only on the JSON token, not on
        /// objectType.
        /// </summary>
        public override Boolean CanConvert(Type objectType)
        {
            return true;
        }

        public override Object ReadJson(JsonReader reader, Type objectType, Object existingValue, JsonSerializer serializer)
        {
            switch (reader.TokenType)
            {
                case JsonToken.StartArray:
                    var ja = JArray.Load(reader);
                    return ConvertToArray(ja);
                case JsonToken.Integer:
                    // Json.NET stores integer token values as long, so the value is unboxed as
                    // long first and only then narrowed to int.
                    return (int)(long)reader.Value;
                case JsonToken.String:
                    return reader.Value;
                case JsonToken.Float:
                    return (double)reader.Value;
                default:
                    throw new Exception($"Unsupported constraints json value at '{reader.Path}': primitive value or array expected");
            }
        }

        public override void WriteJson(JsonWriter writer, Object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
        #endregion

        /// <summary>
        /// Applies the same per-token mapping as ReadJson to each element, recursing into nested
        /// arrays; for example [1, [2.5, "a"]] yields object[] { 1, object[] { 2.5, "a" } }.
        /// </summary>
        private object[] ConvertToArray(JArray jarray)
        {
            var result = new List<object>(jarray.Count);
            foreach (var val in jarray)
            {
                switch (val.Type)
                {
                    case JTokenType.Array:
                        result.Add(ConvertToArray((JArray)val));
                        break;
                    case JTokenType.Integer:
                        result.Add((int)(long)((JValue)val).Value);
                        break;
                    case JTokenType.String:
                        result.Add(((JValue)val).Value);
                        break;
                    case JTokenType.Float:
                        result.Add((double)((JValue)val).Value);
                        break;
                    // Comment tokens inside an array are skipped, so they never appear as elements
                    // of the result.
                    case JTokenType.Comment:
                        break;
                    default:
                        throw new Exception($"Unsupported constraints json value '{val}'': primitive value or array expected");
                }
            }
            return result.ToArray();
        }
    }
}
