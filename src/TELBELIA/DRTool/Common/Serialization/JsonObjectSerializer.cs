/*
 * Converts objects to JSON text, bytes or a stream with Json.NET default settings, and reads them
 * back. The byte and stream paths go through the string methods and encode with UTF-8 unless the
 * caller passes another encoding. The explicit ISerializer members forward to the static methods.
 */
using TELBELIA.DRTool.Common.Serialization.Abstract;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Text;

namespace TELBELIA.DRTool.Common.Serialization {
    /// <summary>
    /// contains methods to serialize/deserialize objects with Json serializer
    /// </summary>
    public class JsonObjectSerializer : ISerializer {

        public static readonly Encoding DefaultEncoding = Encoding.UTF8;

        public static string Serialize(object obj) {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// The new MemoryStream starts at position 0, so it can be read at once; the caller
        /// disposes it.
        /// </summary>
        public static Stream SerializeToStream(object obj, Encoding encoding = null) {
            return new MemoryStream(SerializeToBytes(obj, encoding));
        }

        public static byte[] SerializeToBytes(object obj, Encoding encoding = null) {
            return (encoding ?? DefaultEncoding).GetBytes(Serialize(obj));
        }

        public static T Deserialize<T>(string json) {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static T Deserialize<T>(Stream json, Encoding encoding = null) {
            // Reads from the stream's current position to its end. The StreamReader is not
            // disposed, so the caller's stream stays open.
            return Deserialize<T>(new StreamReader(json, encoding ?? DefaultEncoding).ReadToEnd());
        }

        public static object Deserialize(byte[] json, Type objType, Encoding encoding = null) {
            return JsonConvert.DeserializeObject((encoding ?? DefaultEncoding).GetString(json), objType);
        }

        T ISerializer.Deserialize<T>(string json) {
            return Deserialize<T>(json);
        }

        string ISerializer.Serialize(object obj) {
            return Serialize(obj);
        }
    }
}
