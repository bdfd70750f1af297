using System.Collections.Generic;
using System.Linq;
using TELBELIA.DRTool.Api.DataContracts;
using TELBELIA.DRTool.Domain.Discovery;

namespace TELBELIA.DRTool.BusinessLogic.Registration.WcfClient
{
	/// <summary>
	/// Builds the bodies of the agent and device requests to the remote maintenance service.
	/// </summary>
	public static class RequestHelper
	{
		/// <summary>
		/// The service knows a device by its serial number.
		/// </summary>
		public static string GetDeviceId(string serialNumber)
		{
			return serialNumber;
		}

		public static PostDevicesRequest GetRequestForDeviceRegistration(string deviceId)
		{
			return new PostDevicesRequest { device = new[] { new DEVICE_ENTRY { device_id = deviceId } } };
		}

		public static PostDevicesRequest GetRequestForDeviceUnregistration(List<DiscoveredDeviceModel> devices)
		{
			return new PostDevicesRequest
			{
				device = devices.Select(d => new DEVICE_ENTRY { device_id = GetDeviceId(d.SerialNumber) }).ToArray()
			};
		}

		public static PostAgentRequest GetPostAgentRequest(string agentId)
		{
			return new PostAgentRequest { agent = new[] { new AGENT_ENTRY { agent_id = agentId } } };
		}

		/// <summary>
		/// The agent connects over MQTT with the client certificate of this thumbprint.
		/// </summary>
		public static PostAgentRequest GetPostMqttAgentRequest(string agentId, string thumbprint)
		{
			var request = GetPostAgentRequest(agentId);
			request.agent[0].agent_configuration = new AGENT_CONFIGURATION_ENTRY
			{
				agent_connection_setting = new AGENT_CONNECTION_SETTING_ENTRY
				{
					mqtt_connection_mode = MqttConnectionType.CONNECT,
					mqtt_cert_thumbprint = thumbprint
				}
			};
			return request;
		}
	}
}
