/*
 * Extension methods that turn any object into a JSON stream and read one back, using
 * JsonObjectSerializer's UTF-8 default.
 */
using System.IO;

namespace TELBELIA.DRTool.Common.Serialization.JsonHelpers {
    public static class JsonStreamHelper {
        public static Stream ToJsonStream<T>(this T obj) {
            return JsonObjectSerializer.SerializeToStream(obj);
        }

        public static T FromJsonStream<T>(this Stream jsonStream) {
            return JsonObjectSerializer.Deserialize<T>(jsonStream);
        }
    }
}
