/*
 * Holds the application-wide proxy configuration and hands out web requests and sockets that use
 * it. UpdateProxySettings reads the "PROXY_SETTINGS_PROPERTY" settings and rebuilds an HTTP, an
 * HTTPS and a SOCKS proxy, each with optional shared credentials and bypass list. The static
 * constructor runs it once, so settings are loaded before any factory call. CreateWebRequest and
 * CreateSocket read the proxy fields under the same LockObject that UpdateProxySettings holds
 * while rebuilding them, so a caller never sees a half-applied set of proxies.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ICSharpCode.Core;
using log4net;

using Fenvevo.Core.Proxy.Http;
using Fenvevo.Core.Proxy.Sockets;
using Fenvevo.Core.Security.Protection;

namespace Fenvevo.Core.Proxy
{
	public static class ProxyManager
	{
		/// <summary>
		/// Each proxy field stays null when its address is empty, its port is missing, unparseable
		/// or zero, or its construction throws.
		/// </summary>
		private static WebProxy _httpProxy;
		private static WebProxy _httpsProxy;
		private static SocksProxy _socksProxy;

		private static readonly object LockObject;
		/// <summary>
		/// Only picks the wording of the log line; it is true until the first UpdateProxySettings
		/// call, made by the static constructor, finishes.
		/// </summary>
		private static bool _invokedAtFirstTime;

		static ProxyManager()
		{
			LockObject = new object();
			_invokedAtFirstTime = true;
			UpdateProxySettings();
		}

		public static void UpdateProxySettings()
		{
			lock (LockObject)
			{
				StringBuilder logMessage = new StringBuilder();

				Properties proxySettings = PropertyService.Get("PROXY_SETTINGS_PROPERTY", new Properties());
				// Clearing all three first means a later call with proxies switched off, or with
				// settings missing, leaves no proxy from an earlier call in place.
				_httpProxy = null;
				_httpsProxy = null;
				_socksProxy = null;
				if (proxySettings != null)
				{
					bool useProxy;
					// TryParse leaves false for a missing or unparseable value, so proxies are
					// used only when the setting reads as true.
					bool.TryParse(proxySettings["UseProxyServer"], out useProxy);
					if (useProxy)
					{
						if (_invokedAtFirstTime)
						{
							logMessage.Append("GARVEZO uses proxy server: ");
						}
						else
						{
							logMessage.Append("GARVEZO proxy settings have been applied: ");
						}

						try
						{
							// HTTP proxy creation
							string httpAddress = proxySettings["HttpAddress"];
							int httpPort;
							// A failed parse leaves 0, which the check below treats as "no proxy";
							// for example a port of "abc" skips the HTTP proxy.
							int.TryParse(proxySettings["HttpPort"], out httpPort);
							
							if (!String.IsNullOrEmpty(httpAddress) && httpPort != 0)
							{
								_httpProxy = new WebProxy(httpAddress, httpPort);
								logMessage.AppendFormat("HttpProxy = '{0}'; ", _httpProxy.Address);
							}
						}
						catch(Exception)
						{
							_httpProxy = null;
						}
						
						try
						{
							// HTTPS proxy creation
							string httpsAddress = proxySettings["HttpsAddress"];
							int httpsPort;
							int.TryParse(proxySettings["HttpsPort"], out httpsPort);
							
							if (!String.IsNullOrEmpty(httpsAddress) && httpsPort != 0)
							{
								_httpsProxy = new WebProxy(httpsAddress, httpsPort);
								logMessage.AppendFormat("HttpsProxy = '{0}'; ", _httpsProxy.Address);
							}
						}
						catch(Exception)
						{
							_httpsProxy = null;
						}
						
						try
						{
							// SOCKS proxy creation
							string socksAddress = proxySettings["SocksAddress"];
							int socksPort;
							int.TryParse(proxySettings["SocksPort"], out socksPort);
							// Only the exact value "SocksV4" selects SOCKS4; any other value,
							// including a missing one, selects SOCKS5.
							ProxyType socksType = (proxySettings["SocksType"] == "SocksV4") ? ProxyType.Socks4 : ProxyType.Socks5;
							
							if (!String.IsNullOrEmpty(socksAddress) && socksPort != 0)
							{
								_socksProxy = new SocksProxy(socksAddress, socksPort, socksType);
								logMessage.AppendFormat("{0} Proxy = '{1}'; ", _socksProxy.ProxyType, _socksProxy.Address);
							}
						}
						catch(Exception)
						{
							_socksProxy = null;
						}

						//Authentication
						bool requiredAuthentication;
						bool.TryParse(proxySettings["RequiredAuthentication"], out requiredAuthentication);
						if (requiredAuthentication)
						{
							string userName = proxySettings["UserName"];
							string password = "";

							// The password is stored as Base64 of protected bytes: it is decoded,
							// unprotected by the shared DataProtector and read as UTF-16 text, and
							// any failure there leaves it empty.
							if (!proxySettings["Password"].Equals(string.Empty))
							{
								try
								{
									byte[] bytes = Convert.FromBase64String(proxySettings["Password"]);
									password = Encoding.Unicode.GetString(ProtectionService.Instance.DataProtector.Unprotect(bytes));
								}
								catch(Exception)
								{
									password = "";
								}
							}
							
							// One shared NetworkCredential goes to every proxy that exists, but
							// only when both name and password are non-empty; otherwise the log
							// reports that authentication isn't required even though it was
							// requested.
							if (!String.IsNullOrEmpty(userName) && !String.IsNullOrEmpty(password))
							{
								var networkCredential = new NetworkCredential(userName, password);
								if(_httpProxy != null)
								{
									_httpProxy.Credentials = networkCredential;
								}
								if (_httpsProxy != null)
								{
									_httpsProxy.Credentials = networkCredential;
								}
								if (_socksProxy != null)
								{
									_socksProxy.Credentials = networkCredential;
								}
								logMessage.AppendFormat("Authentication is required: UserName = '{0}', Password = '***'; ", userName);
							}
							else
								logMessage.Append("Authentication isn't required; ");
						}

						//The list of domain names to bypass when use the proxy server
						string bypassDomains = proxySettings["BypassDomains"];
						if(!String.IsNullOrEmpty(bypassDomains))
						{
							// Splitting on ';' turns "a.local;b.local" into two entries; WebProxy
							// treats bypass entries as regular expressions.
							string[] bypassDomainList = bypassDomains.Split(';');

							if(_httpProxy != null)
							{
								_httpProxy.BypassList = bypassDomainList;
							}

							if(_httpsProxy != null)
							{
								_httpsProxy.BypassList = bypassDomainList;
							}

							if(_socksProxy != null)
							{
								_socksProxy.BypassList = bypassDomainList;
							}

							logMessage.AppendFormat("BypassDomains = '{0}'", bypassDomains);
						}
					}
					else
					{
						logMessage.Append("Proxy settings are off");
					}
				}
				else
				{
					logMessage.Append("GARVEZO settings can't be retrieved");
				}
				
				// Writes one info line per call, whatever branch was taken.
				LogManager.GetLogger("fenvevo.log").InfoFormat("ProxyManager.UpdateProxySettings(): {0}", logMessage);

				_invokedAtFirstTime = false;
			}
		}

		public static WebRequest CreateWebRequest(Uri requestUri)
		{
			// The request is created before the lock; with no proxy configured, or for a request
			// that is not an HttpWebRequest, it is returned unchanged.
			WebRequest webRequest = System.Net.WebRequest.Create(requestUri);

			lock (LockObject)
			{
				if(_httpProxy != null || _httpsProxy != null || _socksProxy != null)
				{
					ILog logger = LogManager.GetLogger("fenvevo.log");
					logger.DebugFormat("ProxyManager.CreateWebRequest(): Start applying proxy server settings for '{0}' request", requestUri);

					try
					{
						if(webRequest is HttpWebRequest)
						{
							bool isHttpsUri = requestUri.ToString().ToLower().StartsWith("https");

							// The proxy matching the scheme wins, and SOCKS is the fallback; for
							// example an https URI with only HTTP and SOCKS proxies set goes to
							// the SOCKS branch.
							if(!isHttpsUri && _httpProxy != null)
							{
								webRequest.Proxy = _httpProxy;
								logger.DebugFormat("ProxyManager.CreateWebRequest(): HTTP proxy = '{0}' was applied for HttpWebRequest", _httpProxy.Address);
							}
							else if(isHttpsUri && _httpsProxy != null)
							{
								webRequest.Proxy = _httpsProxy;
								logger.DebugFormat("ProxyManager.CreateWebRequest(): HTTPS proxy = '{0}' was applied for HttpWebRequest", _httpsProxy.Address);
							}
							else if(_socksProxy != null)
							{
								// SOCKS support means replacing the framework request with an
								// HttpRequest, so callers can get back a different WebRequest type
								// than WebRequest.Create returned.
								WebRequest httpRequest = HttpRequest.Create(requestUri);
								httpRequest.Proxy = _socksProxy;
								webRequest = httpRequest;
								logger.DebugFormat("ProxyManager.CreateWebRequest(): Created HTTP request class for working via '{0}' proxy = '{1}'", _socksProxy.ProxyType, _socksProxy.Address);
							}
							else
							{
								logger.DebugFormat("ProxyManager.CreateWebRequest(): Proxy server settings aren't specified for target HTTP request");
							}
						}
						else
						{
							logger.DebugFormat("ProxyManager.CreateWebRequest(): Can't apply proxy server settings for object of '{0}' type", webRequest.GetType());
						}
					}
					catch(Exception exception)
					{
						// After a logged failure the caller still gets a request: the original
						// one, unless the replacement was already assigned.
						logger.Error("ProxyManager.CreateWebRequest(): Error occurred during creating WebRequest instance:", exception);
					}
				}
			}
			return webRequest;
		}

		public static ProxySocket CreateSocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType)
		{
			lock (LockObject)
			{
				ILog logger = LogManager.GetLogger("fenvevo.log");

				try
				{
					if (_socksProxy != null)
					{
						ProxySocket proxySocket = new ProxySocket(addressFamily, socketType, protocolType);
						// IpEndPoint may do a DNS lookup, and it runs while LockObject is held.
						proxySocket.ProxyEndPoint = _socksProxy.IpEndPoint;
						if (_socksProxy.Credentials != null)
						{
							// The cast holds because UpdateProxySettings only ever assigns a
							// NetworkCredential.
							proxySocket.ProxyUser = ((NetworkCredential)(_socksProxy.Credentials)).UserName;
							proxySocket.ProxyPass = ((NetworkCredential)(_socksProxy.Credentials)).Password;
						}
						proxySocket.ProxyType = _socksProxy.ProxyType;

						logger.DebugFormat("ProxyManager.GetSocket(): Created socket with '{0}' proxy = '{1}'", proxySocket.ProxyType, proxySocket.ProxyEndPoint);

						return proxySocket;
					}
				}
				catch(Exception exception)
				{
					logger.Error("ProxyManager.GetSocket(): Error occurred during creating ProxySocket instance:", exception);
				}

				// Without a SOCKS proxy, or after a failure above, the socket gets no proxy
				// endpoint, user or type.
				return new ProxySocket(addressFamily, socketType, protocolType);
			}
		}
	}
}
