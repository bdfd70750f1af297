using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using Fenvevo.Core.Security.Protection;
using Microsoft.Azure.Devices.Client;
using Microsoft.Azure.Devices.Client.Transport.Mqtt;
using TELBELIA.DRTool.BusinessLogic.Registration.WcfClient;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
    /// <summary>
    /// Test connection to Mqtt server
    /// </summary>
    public class MqttHelper : Abstract.IMqttHelper
    {
        /// <summary>
        /// Test connection service
        /// </summary>
        /// <param name="managerSettings">connection settings</param>
        /// <param name="settings">Mqtt settings</param>
        /// <returns>true - settings OK, false - something wrong</returns>
        public bool TestMqttServerSettings(ManagerSettingsModel managerSettings, MqttSettingsModel settings)
        {
            // we must use ServerDevice service becaouse we need for registration procedure
            var client = new ServerDeviceServiceWcfClient(managerSettings, null);
            // first we test WCF connection
            if (!client.Authenticate())
            {
                // Authentication must succeed first, because registration needs the authenticated
                // client.
                return false;
            }
            // let's try to register DRM to Azure IoT
            X509Certificate2 certificateForU;
            if (!client.RegisterMqttAgent(out certificateForU))
            {
                Common.Logger.Log.ErrorFormat("MqttHelper.TestMqttServerSettings can not register agent");
                return false;
            }

			// WebSocket-only MQTT runs over the HTTPS port, which lets the connection pass through
			// the configured web proxy.
			MqttTransportSettings mqttSetting =
				new MqttTransportSettings(Microsoft.Azure.Devices.Client.TransportType.Mqtt_WebSocket_Only)
				{
					KeepAliveInSeconds = 30,
					Proxy = ManagerHelper.CreateProxy(managerSettings.Proxy)
				};
			var authMethod = new DeviceAuthenticationWithX509Certificate(client.AgentId, certificateForU, null);
            using (var deviceClient = DeviceClient.Create(settings.Server, authMethod, new ITransportSettings[] { mqttSetting }, null))
            {
                try
                {
                    // test to open connection
                    deviceClient.OpenAsync().Wait();
                    deviceClient.CloseAsync().Wait();
                }
                catch (Exception ex)
                {
                    Common.Logger.Log.ErrorFormat("MqttHelper.TestMqttServerSettings can not register IoT device: {0}", ex);
                    return false;
                }
            }
            // let's try to get a reply from the server
            client.GetAgentMqttSettings();
            client.RegisterDevice(client.AgentId);
            client.UnregisterDevice(client.AgentId);
            client.UnregisterMqttAgent(certificateForU);
            return true;
        }
    }
}
