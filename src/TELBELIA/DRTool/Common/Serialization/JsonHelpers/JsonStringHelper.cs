/*
 * Extension methods that convert objects to and from JSON strings through JsonObjectSerializer.
 */
namespace TELBELIA.DRTool.Common.Serialization.JsonHelpers {
    public static class JsonStringHelper {
        public static string ToJson<T>(this T obj) {
            return JsonObjectSerializer.Serialize(obj);
        }

        public static T FromJson<T>(this string json) {
            return JsonObjectSerializer.Deserialize<T>(json);
        }
    }
}
