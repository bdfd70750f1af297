/*
 * Checks whether XMPP and proxy settings allow a connection. TestXmppServerSettings either takes
 * the BOSH path or the direct path. The BOSH path POSTs a session-creation body to the BOSH URL
 * and, when a password is set, a SASL PLAIN auth body. The direct path starts a TCP client and
 * polls until it reports connected. TestProxyServerSettings sends a HEAD request through the proxy
 * and returns a pass flag, plus the error message on failure. The request id counter and the TCP
 * client live in static fields shared by all instances.
 */
using System;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract;
using TELBELIA.DRTool.Common.Logger;
using TELBELIA.DRTool.Domain.Settings;
using JALROVIK.XmppTCPClient;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
	public class XmppHelper : IXmppHelper
	{
		// this value must be unique in XMPP query
		private static long _rid = GenId();
		private static XmppClientAsync _xmppClient;

		public bool TestXmppServerSettings(XmppSettingsModel settings, ProxySettings proxy)
		{
			// test xmpp over bosh
			bool result;
			if (settings.UseBosh)
			{
				result = TestXmppWithBosh(settings, proxy);
			}
			else
			{
				// test xmpp on connect mode
				result = TestXmppWithoutBosh(settings);
			}
			return result;
		}

		public ProxySettingsTextResult TestProxyServerSettings(string url, ProxySettings settings)
		{
			try
			{
				HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);
				webReq.AllowAutoRedirect = false;
				webReq.Method = "HEAD";
				if (settings.UseProxy)
				{
					webReq.Proxy = ManagerHelper.CreateProxy(settings);
				}
				// With KeepAlive off, the connection is closed after the probe instead of being
				// left pooled.
				webReq.KeepAlive = false;
				webReq.GetResponse();
				return new ProxySettingsTextResult { Result = true};
			}
			catch (WebException webex)
			{
				Log.DebugFormat("DiagnosticService.TestProxyServerSettings ex={0}", webex);
				if (webex.Status == WebExceptionStatus.ProtocolError)
				{
					HttpWebResponse response = webex.Response as HttpWebResponse;
					// A 405 still proves that the path through the proxy works. Any other failure
					// returns false with the exception message in Details.
					if (response != null && response.StatusCode == HttpStatusCode.MethodNotAllowed)
					{
						return new ProxySettingsTextResult { Result = true };
					}
				}
				return new ProxySettingsTextResult { Result = false, Details = webex.Message };
			}
			catch (Exception ex)
			{
				Log.DebugFormat("DiagnosticService.TestProxyServerSettings2 ex={0}", ex);
				return new ProxySettingsTextResult { Result = false, Details = ex.Message };
			}
		}

		private static long GenId()
		{
			var data = new byte[4];
			new RNGCryptoServiceProvider().GetBytes(data);
			// Four random bytes read as UInt32 give a value from 0 to 4294967295, which fits in
			// the long without a sign problem.
			return BitConverter.ToUInt32(data, 0);
		}

		// TCP
		private static string EncodeAuth(string user, string password)
		{
			// Builds a SASL PLAIN message: an empty authorization id, NUL, the user, NUL, the
			// password, then Base64. For example, user "a" and password "b" give the bytes 00 61
			// 00 62 and the string "AGEAYg==".
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("\0{0}\0{1}", user, password)));
		}
		/// <summary>
		/// Test connection to XMPP server without BOSH
		/// </summary>
		/// <param name="settings">Connection settings</param>
		/// <returns>
		/// true - settings ok
		/// false - something wrong
		/// </returns>
		private bool TestXmppWithoutBosh(XmppSettingsModel settings)
		{
			try
			{
				_xmppClient = new XmppClientAsync();

				_xmppClient.Connect(settings.Domain, settings.Port, settings.UserName, settings.Password, settings.Server, "", settings.UserName);
				int i = 0;
				// Polls at most 10 times with 5 seconds between tries, so a server that never
				// connects holds this call for about 50 seconds.
				while (!_xmppClient.isConnected && i < 10)
				{
					i++;
					Thread.Sleep(5000);
				}
				bool res = _xmppClient.isConnected;
				// The static client is cleared on both the success path and the failure path.
				_xmppClient.Disconnect(0);
				_xmppClient = null;
				return res;
			}
			catch (Exception ex)
			{
				_xmppClient = null;
				Common.Logger.Log.DebugFormat("Testing xmpp connection failed: ip=<{0}>, port=<{1}>, domain=<{2}>, error=<{3}>", settings.Server, settings.Port, settings.Domain, ex);
				return false;
			}
		}

		// HTTP
		/// <summary>
		/// Try make HTTP connection with xmpp server
		/// </summary>
		/// <param name="settings">Url is important</param>
		/// <param name="proxy"></param>
		/// <returns>true for successfull connection</returns>
		private bool TestXmppWithBosh(XmppSettingsModel settings, ProxySettings proxy)
		{
			try
			{
				WebClient wc = new WebClient();
				if (proxy != null && proxy.UseProxy)
				{
					wc.Proxy = new WebProxy(new Uri($"http://{proxy.HostName}:{proxy.Port}"))
					{
						Credentials = new NetworkCredential(proxy.UserName, proxy.Password)
					};
				}

				//<!ELEMENT body (#PCDATA | message | presence | iq | auth) *>
				// connecting to xmpp server over HTTP
				string template =
					"<body content='text/xml; charset=utf-8'\r\n" +
					"                        rid='{0}'                          \r\n" +
					"                        to='{1}'\r\n" +
					"                        from='{2}'\r\n" +
					"                        hold='1'\r\n" +
					"                        wait='60'\r\n" +
					"                        secure='false'\r\n" +
					"                        xml:lang='en'\r\n" +
					"                        xmpp:version='1.0'\r\n" +
					"                        xmlns='http://jabber.org/protocol/httpbind'\r\n" +
					"                        xmlns:xmpp='urn:xmpp:xbosh'                 \r\n" +
					"                    />";
				// The session request uses the current rid, and the auth request uses the next
				// one.
				var dest = string.Format(template, _rid++, settings.Domain, settings.UserName);
				Uri uri = new Uri(settings.BoshUrl);
				wc.Headers["ContentType"] = "text/xml; charset=utf-8";
				var response = XDocument.Parse(wc.UploadString(uri, dest));
				// A reply without a sid attribute throws here, and the test then reports false.
				var sid = response.Root.Attribute("sid").Value;

				if (settings.Password != null)
				{
					//// auth with user name and password
					var template2 = "<body rid='{0}' sid='{1}' xmlns='http://jabber.org/protocol/httpbind'>\r\n" +
						"                        <auth xmlns='urn:ietf:params:xml:ns:xmpp-sasl' mechanism='PLAIN'>{2}</auth>\r\n" +
						"                    </body>";
					// The auth reply is not read; success means only that both POSTs finished
					// without an exception.
					wc.UploadString(uri, string.Format(template2, _rid++, sid, EncodeAuth(settings.UserName, settings.Password)));
				}
			}
			catch (Exception ex)
			{
				Common.Logger.Log.DebugFormat("XmppHelper.TestXmppWithBosh Failed: ip=<{0}>, port=<{1}>, domain=<{2}>, error=<{3}>", settings.Server, settings.Port, settings.Domain, ex);
				return false;
			}
			return true;
		}

	}
}
