/*
 * Holds the MQTT server address and port, plus a preset default configuration.
 */
namespace TELBELIA.DRTool.Domain.Settings
{
    public class MqttSettingsModel
    {
        /// <summary>
        /// Each read builds a new instance, so changing one leaves later defaults untouched.
        /// </summary>
        public static MqttSettingsModel Default =>
            new MqttSettingsModel
            {
                Server = "203.0.113.10",
                Port = 443
            };

        public string Server { get; set; }
        public int Port { get; set; }
    }
}
