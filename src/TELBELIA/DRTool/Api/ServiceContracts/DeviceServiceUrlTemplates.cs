/*
 * Relative URL templates with brace placeholders for device and agent endpoints, plus a helper
 * that fills the placeholders and joins the result onto a base address.
 */
using System.Collections.Generic;

namespace TELBELIA.DRTool.Api.ServiceContracts
{
    public class DeviceServiceUrlTemplates
    {
        public const string PostDeviceSettingUrlTemplate = "{deviceId}/device_setting?rexid={rexid}";
        public const string GetDeviceUrlTemplate = "{deviceId}?content={content}&config={config}";
        public const string PostDeviceConfigurationsUrlTemplate = "device-config";
        public const string PostAgentConfigurationsUrlTemplate = "agent-config";
        public const string GetAgent = "{agent_id}";

        /// <summary>
        /// Each key is replaced literally, so keys must include the braces. For example, base B,
        /// suffix devices, GetDeviceUrlTemplate and {deviceId}=D1, {content}=all, {config}=x give
        /// B/devices/D1?content=all&amp;config=x. Placeholders without a key stay as written, and
        /// values are inserted without URL escaping.
        /// </summary>
        public static string GetUrl(string baseUrl, string sufixUrl, string template, Dictionary<string, string> keyToValue)
        {
            foreach (var keyValuePair in keyToValue)
            {
                template = template.Replace(keyValuePair.Key, keyValuePair.Value);
            }

            // Slashes are always inserted, so a base or suffix that already ends in a slash yields
            // a double slash.
            return string.Format("{0}/{1}/{2}", baseUrl, sufixUrl, template);
        }
    }
}
