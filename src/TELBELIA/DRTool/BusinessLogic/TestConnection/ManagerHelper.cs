/*
 * Builds web proxies from proxy settings and obtains an authentication token from the manager
 * server. GetToken fills a token request according to the settings' grant mode and passes it to
 * TryGetTokenStatus, which turns any failure into null. GetAuthenticationToken serializes the
 * request to XML, POSTs it through the configured proxy with an X-Api-Level header, and
 * deserializes the XML reply. CreateProxy is also used by the other connection tests in this
 * namespace.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;
using TELBELIA.DRTool.Api;
using TELBELIA.DRTool.Api.DataContracts;
using TELBELIA.DRTool.Api.DataContracts.Token;
using TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract;
using TELBELIA.DRTool.Common.Authorization.Entities;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.Settings;
using Fenvevo.Core.Security.Protection;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
	/// <summary>
	/// Manager service
	/// </summary>
	public partial class ManagerHelper : IManagerHelper
	{
		private const string _xApiLevel = "X-Api-Level";
		private const string _post = "POST";
		private static readonly IPasswordProtector _passwordProtector;

		/// <summary>
		/// Runs once before the type is first used and takes the password protector from the shared
		/// ProtectionService instance.
		/// </summary>
		static ManagerHelper()
		{
			_passwordProtector = ProtectionService.Instance.PasswordProtector;
		}

		/// <summary>
		/// Create web proxy from proxy settings
		/// </summary>
		/// <param name="settings">Proxy settings</param>
		/// <returns>WebProxy</returns>
		public static WebProxy CreateProxy(ProxySettings settings)
		{
			// Returns null when no proxy is wanted, so callers can assign the result straight to a
			// request's Proxy.
			if (!settings.UseProxy)
			{
				return null;
			}
			// The address is "host:port" with bypassOnLocal set to false, so local addresses also
			// go through the proxy. When the user name or password is missing, the process's
			// default credentials are sent instead.
			var webProxy = new WebProxy($"{settings.HostName}:{settings.Port}", false);
			if (string.IsNullOrEmpty(settings.UserName) || string.IsNullOrEmpty(settings.Password))
			{
				webProxy.Credentials = CredentialCache.DefaultCredentials;
			}
			else
			{
				webProxy.Credentials = new NetworkCredential(settings.UserName, settings.Password);
			}
			return webProxy;
		}

		/// <summary>
		/// Get authentication token
		/// </summary>
		/// <param name="settings">ManagerSettings model</param>
		/// <param name="agentId">agentId</param>
		/// <returns>TokenResponse</returns>
		public TokenResponse GetToken(ManagerSettingsModel settings, string agentId)
		{
			var request = new TokenRequest();
			request.AgentId = agentId;
			request.AgentType = AgentType.BoxConfigurator;
			// Both grant modes send the access code as TemporaryCode; the user-name mode also
			// sends the user name and password.
			if (settings.UseAccessCode)
			{
				request.GrantType = GrantType.AccessCode;
				request.TemporaryCode = settings.AccessCode;
			}
			else
			{
				request.GrantType = GrantType.UserName;
				request.TemporaryCode = settings.AccessCode;
				request.UserName = settings.UserNameWithAccessCode;
				request.Password = settings.Password;
			}
			var url = settings.Url + "/api/auth/token";
			return TryGetTokenStatus(request, url, settings);
		}

		/// <summary>
		/// Get authentication token, null on failure
		/// </summary>
		/// <param name="tokenRequest">tokenRequest</param>
		/// <param name="url">url</param>
		/// <param name="settings">settings</param>
		/// <param name="apiLevel">X-Api-Level</param>
		/// <returns>TokenResponse</returns>
		private TokenResponse TryGetTokenStatus(TokenRequest tokenRequest, string url, ManagerSettingsModel settings,
			string apiLevel = "1")
		{
			// Any exception, including HTTP error statuses raised by GetResponse, is logged and
			// becomes null, so callers test for null instead of catching.
			try
			{
				return GetAuthenticationToken(url, tokenRequest, settings, apiLevel);
			}
			catch (Exception ex)
			{
				Log.Error("ManagerHelper.TryGetTokenStatus ", ex);
				return null;
			}
		}

		private TokenResponse GetAuthenticationToken(string url, TokenRequest tokenRequest, ManagerSettingsModel settings, string apiLevel)
		{
			HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
			webRequest.ContentType = "text/xml;charset=utf-8";
			webRequest.Headers.Add(_xApiLevel, apiLevel);
			webRequest.Method = _post;
			webRequest.Proxy = CreateProxy(settings.Proxy);

			// Create an xml from the instance of the token request
			XDocument xmlDocument = XmlHelper.Convert(tokenRequest);

			//Convert xmlDocument to stream
			LogAuthentificationToken(xmlDocument);
			// The serialized XML is read back as text and re-encoded as UTF-8 to match the charset
			// in ContentType. ContentLength must be set from the byte count before
			// GetRequestStream opens the body.
			using (var reader = new StreamReader(XmlHelper.Serialize(xmlDocument)))
			{
				string postData = reader.ReadToEnd();
				var byteData = Encoding.UTF8.GetBytes(postData);
				webRequest.ContentLength = byteData.Length;
				using (Stream postStream = webRequest.GetRequestStream())
				{
					// Add the post data to the web request
					postStream.Write(byteData, 0, byteData.Length);
				}
			}

			// Disposing the response closes its stream after deserialization.
			using (var response = (HttpWebResponse)webRequest.GetResponse())
			{
				return XmlHelper.Deserialize<TokenResponse>(response.GetResponseStream());
			}
		}

		private static void MaskValue(XDocument xml, string xpath, Func<string, string> mask)
		{
			// The XPath is evaluated from the root element, and when nothing matches the document
			// is left unchanged.
			XElement element = xml.Root.XPathSelectElement(xpath);
			if (element != null)
			{
				element.Value = mask(element.Value);
			}
		}
	}
}
