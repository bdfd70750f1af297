/*
 * Talks to a device-management server over HTTP for one tool agent. It authenticates, registers or
 * deletes the agent and devices, and reads back the agent's messaging settings and device XML. The
 * constructor builds every endpoint URL from the configured base URL and picks a random agent id.
 * That id is sent with each request and used to find this agent's entry in replies. Authenticate
 * must succeed first, because every other public call reads the stored token's AccessToken for its
 * headers. Failed requests are logged and show up as false or null rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using TELBELIA.DRTool.Api;
using TELBELIA.DRTool.Api.DataContracts;
using TELBELIA.DRTool.Api.DataContracts.Token;
using TELBELIA.DRTool.BusinessLogic.TestConnection;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Common.Serialization;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.Registration.WcfClient
{
	/// <summary>
	/// Defines the <see cref="ServerDeviceServiceWcfClient" />
	/// </summary>
	public class ServerDeviceServiceWcfClient

	{
		#region --- public data members ---

		/// <summary>
		/// Returns the id picked in the constructor. It never changes afterwards, because only the
		/// constructor assigns _agentId.
		/// </summary>
		public string AgentId => _agentId;

		#endregion --- public data members ---

		#region --- private data members ---

		/// <summary>
		/// Defines the _agentId
		/// </summary>
		private string _agentId;
		
		/// <summary>
		/// Defines the _deviceServicePath
		/// </summary>
		private string _deviceServicePath;

		/// <summary>
		/// Defines the _agentServicePath
		/// </summary>
		private string _agentServicePath;

		/// <summary>
		/// Defines the _agentsServicePathTemplate
		/// </summary>
		private string _agentsServicePathTemplate;
		
		/// <summary>
		/// Defines the _getDeviceUrlTemplate
		/// </summary>
		private string _getDeviceUrlTemplate;

		/// <summary>
		/// Defines the _settings
		/// </summary>
		private ManagerSettingsModel _settings;

		/// <summary>
		/// Defines the _devices
		/// </summary>
		private List<DiscoveredDeviceModel> _devices;

		/// <summary>
		/// Defines the _token
		/// </summary>
		private TokenResponse _token;

		/// <summary>
		/// Defines the _helper
		/// </summary>
		private ManagerHelper _helper;

		#endregion

		#region --- .ctor ---
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ServerDeviceServiceWcfClient"/> class.
		/// </summary>
		/// <param name="settings">The settings<see cref="ManagerSettingsModel"/></param>
		/// <param name="devices">The devices<see cref="List{DiscoveredDeviceModel}"/></param>
		public ServerDeviceServiceWcfClient(ManagerSettingsModel settings, List<DiscoveredDeviceModel> devices)
		{
			// The settings supply the base URL here and the proxy for every later request. The
			// device list is used only by the parameterless UnregisterDevice.
			_settings = settings;
			_devices = devices;
			// The device path keeps a {0} slot for the mode query value. RegisterDevice fills it
			// with an empty string and the unregister calls fill it with delete.
			_deviceServicePath = FormatUrl(settings.Url, "api/devices?mode={0}");
			_agentServicePath = FormatUrl(settings.Url, "api/agents");
			// Both templates take an id in place of {0}: an agent id for the agents path and a
			// device id for the devices path.
			_agentsServicePathTemplate = FormatUrl(settings.Url, "api/agents/{0}");
			_getDeviceUrlTemplate = FormatUrl(settings.Url, "api/devices/{0}");

			// Random.Next excludes its upper bound, so the numeric suffix runs from 10000 to
			// 99998.
			var r = new Random();
			_agentId = $"DRD_TOOL_AGENT_{r.Next(10000, 99999)}";
			// A single helper instance serves the token request made by Authenticate.
			_helper = new ManagerHelper();
		}

		#endregion

		#region --- public methods ---
		
		/// <summary>
		/// The Authenticate
		/// </summary>
		/// <returns>The <see cref="bool"/></returns>
		public bool Authenticate()
		{
			// The same agent id passed here is sent later as client-id in every request header. If
			// no token comes back, _token stays null, so any later call that reads
			// _token.AccessToken would throw.
			_token = _helper.GetToken(_settings, _agentId);
			if (_token == null)
			{
				Logger.Log.Error("ServerDeviceServiceWcfClient.Authenticate can not login");
				return false;
			}

			return true;
		}

		/// <summary>
		/// The RegisterAgent
		/// </summary>
		/// <returns>The <see cref="bool"/></returns>
		public bool RegisterAgent()
		{
			Logger.Log.Debug("ServerDeviceServiceWcfClient.RegisterAgent");
			// The body comes from RequestHelper for this agent id. A null stream means PostRequest
			// has already logged a transport or HTTP error.
			var content = GetPostAgentRequest();
			var stream = PostRequest(content, _agentServicePath, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var agentsResponse = XmlHelper.Deserialize<GenericResponseType, PostAgentsResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.RegisterAgent: result = {0}", JsonObjectSerializer.Serialize(agentsResponse));
			if (agentsResponse != null)
			{
				// A reply can list several agents. Success needs the entry whose agent_id equals
				// this client's id to carry ResultCodeType.Success, so a missing entry counts as
				// failure.
				var response = agentsResponse.agent_res.FirstOrDefault(agentRegRes => agentRegRes.agent_id == _agentId);
				if (response != null && response.result.code == ResultCodeType.Success)
				{
					return true;
				}
			}


			return false;
		}

		/// <summary>
		/// The RegisterMqttAgent
		/// </summary>
		/// <param name="certificate">The certificate<see cref="X509Certificate2"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool RegisterMqttAgent(out X509Certificate2 certificate)
		{
			// The certificate is created and assigned to the out parameter before any request, so
			// the caller receives it even when registration returns false.
			certificate = CertificateHelper.Create(_agentId, "password");
			Logger.Log.Debug("ServerDeviceServiceWcfClient.RegisterAgent");
			// The certificate thumbprint is put into the registration body next to the agent id.
			var content = GetPostMqttAgentRequest(certificate.Thumbprint);
			var stream = PostRequest(content, _agentServicePath, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var agentsResponse = XmlHelper.Deserialize<GenericResponseType, PostAgentsResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.RegisterAgent: result = {0}", JsonObjectSerializer.Serialize(agentsResponse));
			if (agentsResponse != null)
			{
				// As in RegisterAgent, only this agent's own entry decides the result.
				var response = agentsResponse.agent_res.FirstOrDefault(agentRegRes => agentRegRes.agent_id == _agentId);
				if (response != null && response.result.code == ResultCodeType.Success)
				{
					return true;
				}
			}


			return false;
		}

		/// <summary>
		/// The UnregisterMqttAgent
		/// </summary>
		/// <param name="certificate">The certificate<see cref="X509Certificate2"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UnregisterMqttAgent(X509Certificate2 certificate)
		{
			Logger.Log.Debug("ServerDeviceServiceWcfClient.RegisterAgent");
			var content = GetPostMqttAgentRequest(certificate.Thumbprint);
			// Deletion uses the same agents endpoint and the same body shape. Only the mode=delete
			// query value tells it apart from registration.
			var url = $"{_agentServicePath}?mode=delete";
			var stream = PostRequest(content, url, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var agentsResponse = XmlHelper.Deserialize<GenericResponseType, PostAgentsResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.RegisterAgent: result = {0}", JsonObjectSerializer.Serialize(agentsResponse));
			if (agentsResponse != null)
			{
				var response = agentsResponse.agent_res.FirstOrDefault(agentRegRes => agentRegRes.agent_id == _agentId);
				if (response != null && response.result.code == ResultCodeType.Success)
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// The UnregisterAgent
		/// </summary>
		/// <returns>The <see cref="bool"/></returns>
		public bool UnregisterAgent()
		{
			Logger.Log.Debug("ServerDeviceServiceWcfClient.RegisterAgent");
			var content = GetPostAgentRequest();
			// Uses the same body as RegisterAgent; only the mode=delete query differs.
			var url = $"{_agentServicePath}?mode=delete";
			var stream = PostRequest(content, url, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var agentsResponse = XmlHelper.Deserialize<GenericResponseType, PostAgentsResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.RegisterAgent: result = {0}", JsonObjectSerializer.Serialize(agentsResponse));
			if (agentsResponse != null)
			{
				var response = agentsResponse.agent_res.FirstOrDefault(agentRegRes => agentRegRes.agent_id == _agentId);
				if (response != null && response.result.code == ResultCodeType.Success)
				{
					return true;
				}
			}

			return false;
		}
		
		/// <summary>
		/// The RegisterDevice
		/// </summary>
		/// <param name="deviceId">The deviceId<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool RegisterDevice(string deviceId)
		{
			var content = GetPostDeviceRequest(deviceId);
			// Filling the mode slot with an empty string gives a URL ending in ?mode=, the
			// registration form.
			var url = string.Format(_deviceServicePath, "");
			var stream = PostRequest(content, url, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var result = XmlHelper.Deserialize<GenericResponseType, PostDevicesResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.UnregisterDevice: result = {0}", result);

			var res = true;
			// Only the entry matching the requested device id decides the result. res stays true
			// only when that entry exists, has a result and reports Success.
			var device = result.device_res.FirstOrDefault(o => o.device_id == deviceId);
			if (device != null && device.result != null &&
			    device.result.code == ResultCodeType.Success)
			{
				Logger.Log.DebugFormat(
					"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was unregistered",
					deviceId);
			}
			else
			{
				Logger.Log.ErrorFormat(
					"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was not un unregistered",
					deviceId);
				res = false;
			}

			return res;
		}

		/// <summary>
		/// The UnregisterDevice
		/// </summary>
		/// <param name="deviceId">The deviceId<see cref="string"/></param>
		/// <returns>The <see cref="bool"/></returns>
		public bool UnregisterDevice(string deviceId)
		{
			var content = GetPostDeviceRequest(deviceId);
			// The delete value turns the same device request into a removal.
			var url = string.Format(_deviceServicePath, "delete");
			var stream = PostRequest(content, url, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var result = XmlHelper.Deserialize<GenericResponseType, PostDevicesResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.UnregisterDevice: result = {0}", result);

			var res = true;
			var device = result.device_res.FirstOrDefault(o => o.device_id == deviceId);
			if (device != null && device.result != null &&
			    device.result.code == ResultCodeType.Success)
			{
				Logger.Log.DebugFormat(
					"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was unregistered",
					deviceId);
			}
			else
			{
				Logger.Log.ErrorFormat(
					"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was not un unregistered",
					deviceId);
				res = false;
			}

			return res;
		}

		/// <summary>
		/// The UnregisterDevice
		/// </summary>
		/// <returns>The <see cref="bool"/></returns>
		public bool UnregisterDevice()
		{
			// Posts one body that covers every device handed to the constructor.
			var content = GetPostDevicesRequest(_devices);
			var url = string.Format(_deviceServicePath, "delete");
			var stream = PostRequest(content, url, _token.AccessToken);

			if (stream == null)
			{
				return false;
			}

			var result = XmlHelper.Deserialize<GenericResponseType, PostDevicesResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.UnregisterDevice: result = {0}", result);

			var res = true;
			// Each device's serial number is mapped to its server id with
			// RequestHelper.GetDeviceId and then looked up in the reply. One missing or failed
			// entry makes the whole call return false, but every device is still logged. With an
			// empty device list the loop is skipped, so the call returns true once the post itself
			// worked.
			foreach (var discoveredDevice in _devices)
			{
				var deviceId = RequestHelper.GetDeviceId(discoveredDevice.SerialNumber);
				var device = result.device_res.FirstOrDefault(o => o.device_id == deviceId);
				if (device != null && device.result != null &&
				    device.result.code == ResultCodeType.Success)
				{
					Logger.Log.DebugFormat(
						"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was unregistered",
						deviceId);
				}
				else
				{
					Logger.Log.ErrorFormat(
						"ServerDeviceServiceWcfClient.UnregisterDevice: device with id <{0}> was not un unregistered",
						deviceId);
					res = false;
				}
			}

			return res;
		}
		
		/// <summary>
		/// The GetAgentXmppSettings
		/// </summary>
		/// <returns>The <see cref="XmppSettingsModel"/></returns>
		public XmppSettingsModel GetAgentXmppSettings()
		{
			// Fetches this agent's own record. The MQTT getter reads the same endpoint, so each
			// getter sends its own GET.
			var relativeUrl = string.Format(_agentsServicePathTemplate, _agentId);
			var stream = GetRequest(relativeUrl, _token.AccessToken);

			if (stream == null)
			{
				return null;
			}
			var getAgentResponse = XmlHelper.Deserialize<GenericResponseType, GetAgentResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.GetAgentXmppSettings: result = {0}", getAgentResponse);

			// Only the XMPP part of the agent configuration is converted.
			return Convert(getAgentResponse.agent.agent_configuration.xmpp_setting);
		}

		/// <summary>
		/// The GetAgentMqttSettings
		/// </summary>
		/// <returns>The <see cref="MqttSettingsModel"/></returns>
		public MqttSettingsModel GetAgentMqttSettings()
		{
			var relativeUrl = string.Format(_agentsServicePathTemplate, _agentId);
			var stream = GetRequest(relativeUrl, _token.AccessToken);

			if (stream == null)
			{
				return null;
			}
			var getAgentResponse = XmlHelper.Deserialize<GenericResponseType, GetAgentResponse>(stream);
			Logger.Log.DebugFormat("ServerDeviceServiceWcfClient.GetAgentXmppSettings: result = {0}", getAgentResponse);

			// Only the MQTT entry is read, and Convert keeps just its host name.
			return Convert(getAgentResponse.agent.agent_configuration.mqtt_setting);
		}

		/// <summary>
		/// The GetDeviceXml
		/// </summary>
		/// <param name="deviceId">The deviceId<see cref="string"/></param>
		/// <returns>The <see cref="XDocument"/></returns>
		public XDocument GetDeviceXml(string deviceId)
		{
			var url = string.Format(_getDeviceUrlTemplate, deviceId);
			var stream = GetRequest(url, _token.AccessToken);

			if (stream == null)
			{
				return null;
			}

			try
			{
				// XDocument.Load reads the whole memory stream. Malformed XML throws and is logged
				// below, so null covers both request and parse failures.
				return XDocument.Load(stream) ;
			}
			catch (Exception ex)
			{
				Logger.Log.ErrorFormat("ServerDeviceServiceWcfClient.GetDeviceXml: ex = {0}", ex);
			}

			return null;
		}
		
		#endregion
		
		#region --- private methods ---
		
		/// <summary>
		/// The Convert
		/// </summary>
		/// <param name="xmppSettings">The xmppSettings<see cref="XMPP_SETTING_ENTRY"/></param>
		/// <returns>The <see cref="XmppSettingsModel"/></returns>
		private XmppSettingsModel Convert(XMPP_SETTING_ENTRY xmppSettings)
		{
			// The pattern is picked by whether the jid has a resource part after a slash. In both
			// patterns group 1 is the user before @ and group 2 the domain, so name@host/res gives
			// UserName name and Domain host. Without a match both group values are empty strings.
			var regex = xmppSettings.agent_jid.Contains("/") ? "([\\w-]*)@([\\w.-]*)/([\\w.-]*)" : "([\\w-]*)@([\\w.-]*)";
			var spiltted = Regex.Match(xmppSettings.agent_jid, regex);
			// The password is the current access token, which ties these settings to the token
			// from Authenticate. BOSH is switched on whenever the reply holds a non-empty BOSH
			// server URL.
			return new XmppSettingsModel()
			{
				Server = xmppSettings.xmpp_server,
				Port = xmppSettings.xmpp_port,
				UserName =spiltted.Groups[1].Value,
				Domain = spiltted.Groups[2].Value,
				UseBosh = !string.IsNullOrEmpty(xmppSettings.xmpp_bosh_cm_server),
				BoshUrl = xmppSettings.xmpp_bosh_cm_server,
				Password = _token.AccessToken
			};
		}

		/// <summary>
		/// The Convert
		/// </summary>
		/// <param name="mqttSettings">The mqttSettings<see cref="MQTT_SETTING_ENTRY"/></param>
		/// <returns>The <see cref="MqttSettingsModel"/></returns>
		private MqttSettingsModel Convert(MQTT_SETTING_ENTRY mqttSettings)
		{
			// The port is fixed at 443 whatever the reply says; only host_name comes from the
			// server entry.
			return new MqttSettingsModel()
			{
				Server = mqttSettings.host_name,
				Port = 443
			};
		}
		
		/// <summary>
		/// The PostRequest
		/// </summary>
		/// <param name="streamObject">The streamObject<see cref="Stream"/></param>
		/// <param name="url">The url<see cref="string"/></param>
		/// <param name="token">The token<see cref="string"/></param>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream PostRequest(Stream streamObject, string url, string token)
		{
			try
			{
				// The body stream is read fully as text and encoded again as UTF-8, so
				// ContentLength can be set to the exact byte count before writing.
				var sr = new StreamReader(streamObject);
				var xml = sr.ReadToEnd();

				var request = (HttpWebRequest) WebRequest.Create(url);
				// Both headers carry the same value built by RefreshHeader.
				request.Headers.Add("X-Authorization", RefreshHeader(token, _agentId));
				request.Headers.Add("Authorization", RefreshHeader(token, _agentId));
				request.ContentType = "text/xml;charset=utf-8";
				request.Method = "POST";
				// A new proxy is built from the settings for every request.
				request.Proxy = ManagerHelper.CreateProxy(_settings.Proxy);

				var byteArray = Encoding.UTF8.GetBytes(xml);
				request.ContentLength = byteArray.Length;
				using (var stream = request.GetRequestStream())
				{
					stream.Write(byteArray, 0, byteArray.Length);
				}

				// GetResponse throws WebException for error status codes. The catch below logs it
				// and the method returns null.
				using (var response = (HttpWebResponse) request.GetResponse())
				{
					// The body is copied so that the response is closed and its connection released.
					var body = new MemoryStream();
					response.GetResponseStream().CopyTo(body);
					// Rewinds the copy so the deserializer reads from the start.
					body.Position = 0;
					return body;
				}
			}
			catch (Exception ex)
			{
				Logger.Log.ErrorFormat("ServerDeviceServiceWcfClient.PostRequest: {0}", ex);
			}

			return null;
		}

		/// <summary>
		/// The GetRequest
		/// </summary>
		/// <param name="url">The url<see cref="string"/></param>
		/// <param name="token">The token<see cref="string"/></param>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream GetRequest(string url, string token)
		{
			try
			{
				// Uses the same headers and proxy as PostRequest but sends no body, although
				// ContentType is still set.
				var request = (HttpWebRequest) WebRequest.Create(url);
				request.Headers.Add("X-Authorization", RefreshHeader(token, _agentId));
				request.Headers.Add("Authorization", RefreshHeader(token, _agentId));
				request.ContentType = "text/xml;charset=utf-8";
				request.Method = "GET";
				request.Proxy = ManagerHelper.CreateProxy(_settings.Proxy);

				using (var response = (HttpWebResponse) request.GetResponse())
				{
					// The body is copied so that the response is closed and its connection released.
					var body = new MemoryStream();
					response.GetResponseStream().CopyTo(body);
					body.Position = 0;
					return body;
				}
			}
			catch (Exception ex)
			{
				Logger.Log.ErrorFormat("ServerDeviceServiceWcfClient.GetRequest: {0}", ex);
			}

			return null;
		}

		/// <summary>
		/// The RefreshHeader
		/// </summary>
		/// <param name="token">The token<see cref="string"/></param>
		/// <param name="agentId">The agentId<see cref="string"/></param>
		/// <returns>The <see cref="string"/></returns>
		private string RefreshHeader(string token, string agentId)
		{
			// Example: token t1 and agent id DRD_TOOL_AGENT_12345 give TmmsAuth
			// access-token="t1",client-id="DRD_TOOL_AGENT_12345".
			var result = new StringBuilder("TmmsAuth ");
			result.AppendFormat("access-token=\"{0}\",client-id=\"{1}\"", token, agentId);
			return result.ToString();
		}
		
		/// <summary>
		/// The GetPostDeviceRequest
		/// </summary>
		/// <param name="deviceId">The deviceId<see cref="string"/></param>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream GetPostDeviceRequest(string deviceId)
		{
			// The request object is converted to the generic request type and logged as outgoing
			// XML. It is then serialized to the stream that PostRequest reads to its end.
			var xRes = XmlHelper.Convert<GenericRequestType>(RequestHelper.GetRequestForDeviceRegistration(deviceId));
			Logger.Log.DebugFormat("[XML:OUT]\n{0}", xRes);
			return XmlHelper.Serialize(xRes);
		}

		/// <summary>
		/// The GetPostDevicesRequest
		/// </summary>
		/// <param name="devices">The devices<see cref="List{DiscoveredDeviceModel}"/></param>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream GetPostDevicesRequest(List<DiscoveredDeviceModel> devices )
		{
			// Builds one request that lists every supplied device for removal.
			var xRes = XmlHelper.Convert<GenericRequestType>(RequestHelper.GetRequestForDeviceUnregistration(devices));
			Logger.Log.DebugFormat("[XML:OUT]\n{0}", xRes);
			return XmlHelper.Serialize(xRes);
		}

		/// <summary>
		/// The GetPostAgentRequest
		/// </summary>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream GetPostAgentRequest()
		{
			// The body holds only this client's agent id.
			var xRes = XmlHelper.Convert<GenericRequestType>(RequestHelper.GetPostAgentRequest(_agentId));
			Logger.Log.DebugFormat("[XML:OUT]\n{0}", xRes);
			return XmlHelper.Serialize(xRes);

		}

		/// <summary>
		/// The GetPostMqttAgentRequest
		/// </summary>
		/// <param name="thumbprint">The thumbprint<see cref="string"/></param>
		/// <returns>The <see cref="Stream"/></returns>
		private Stream GetPostMqttAgentRequest(string thumbprint)
		{
			// The body pairs the agent id with the certificate thumbprint.
			var xRes = XmlHelper.Convert<GenericRequestType>(RequestHelper.GetPostMqttAgentRequest(_agentId, thumbprint));
			Logger.Log.DebugFormat("[XML:OUT]\n{0}", xRes);
			return XmlHelper.Serialize(xRes);

		}

		/// <summary>
		/// The FormatUrl
		/// </summary>
		/// <param name="url">The url<see cref="string"/></param>
		/// <param name="tail">The tail<see cref="string"/></param>
		/// <returns>The <see cref="string"/></returns>
		private string FormatUrl(string url, string tail)
		{
			// Adds a slash only when the base lacks one, so a base with or without a trailing
			// slash plus api/agents both give base/api/agents. An empty url makes Last throw
			// InvalidOperationException.
			if (url.Last() == '/')
			{
				return $"{url}{tail}";
			}

			return $"{url}/{tail}";
		}

		#endregion
	}
}
