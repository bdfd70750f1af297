/*
 * Splits an auth header string into key/value pairs, dropping the TmmsAuth marker and quote
 * characters from values.
 */
using System.Collections.Generic;

namespace TELBELIA.DRTool.Common.Authorization {
    public static class ParseHelper {
        public static IDictionary<string, string> ParseStringToKeyValueCollection(this string inputString, char[] separator) {
            var retDict = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(inputString)) {
                return retDict;
            }

            inputString = inputString.Replace("TmmsAuth", string.Empty).Trim();

            var keyValueCollection = inputString.Split(separator);

            foreach (var item in keyValueCollection) {
                if (item.IndexOf('=') < 0) {
                    continue;
                }
                // The split is at the first '=', so "a=b=c" gives key "a" and value "b=c". For
                // example, "TmmsAuth id=\"7\", t=\"x\"" split on ',' and ' ' yields {id: 7, t: x};
                // empty pieces lack '=' and are skipped.
                var key = item.Substring(0, item.IndexOf('='));
                var value = item.Substring(item.IndexOf('=') + 1);
                if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(value)) {
                    // A repeated key makes Dictionary.Add throw ArgumentException.
                    retDict.Add(key, value.Replace("\"", string.Empty));
                }
            }
            return retDict;
        }
    }
}
