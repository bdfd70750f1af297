/*
 * Posts a prepared SOAP request over HTTP or HTTPS and turns the reply into an object of a given
 * type. The public Invoke passes to a private Invoke that makes up to three tries through
 * sendRequest. When HTTPS keeps failing, it probes the plain HTTP port. It follows a
 * scheme-switching redirect by changing Url and starting over, and otherwise hands the body to
 * SoapResponseParser. In multipart replies, XOP include elements are replaced by base64 attachment
 * data before XmlSerializer reads them. Failures come out as SoapClientException,
 * HTTPSSoapClientException or BravaliaDeserializationException, and the parsed parts stay readable
 * afterwards through MessageParts.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography.X509Certificates;
using System.Collections.Generic;
using log4net;
using Fenvevo.Core.Proxy;
using Fenvevo.Core.Services.Messaging;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Client that posts SOAP requests and deserializes the responses.
	/// </summary>
	[WebServiceBinding(Name = "", Namespace = "")]
	public class SoapClientService : SoapHttpClientProtocol
	{
		private static readonly ILog logger = LogManager.GetLogger("fenvevo.log." + typeof(SoapClientService));

		private const int HTTP_PORT      = 9090;
		private const int HTTPS_PORT     = 9091;
		public const string SSL_MODE_HAS_CHANGED = "SSL_MODE_HAS_CHANGED";

		/// <summary>
		/// The callback is registered once per process on ServicePointManager, so it applies to
		/// every HTTPS connection made through it in the process, not only to this class.
		/// </summary>
		static SoapClientService ()
		{
			// validate server certificates
			ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
		}

		private static readonly HttpClient client;
		
		/// <summary>
		/// Byte markers that bound an XOP include element in the response body: from the start-tag
		/// text up to the next closing bracket.
		/// </summary>
		private byte[] XOPStag = System.Text.Encoding.ASCII.GetBytes("<xop:Include");

		private byte[] XOPEtag = System.Text.Encoding.ASCII.GetBytes(">");

		/// <summary>
		/// Parts of the last parsed response, keyed by id, with the envelope under soap-xml; Invoke
		/// replaces the whole dictionary on each parse.
		/// </summary>
		private Dictionary<string, byte[]> messageParts = new Dictionary<string, byte[]>();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="service"></param>
		public SoapClientService(String service)
		{			
			this.Url = service;
		}

		/// <summary>
		/// Parsed mime parts from the response
		/// </summary>
		public Dictionary<string, byte[]> MessageParts
		{
			get
			{
				return this.messageParts;
			}
		}

		/// <summary>
		/// Sends the request to the service and deserializes the response.
		/// </summary>
		/// <param name="request">Request to send</param>
		/// <param name="retType">Type the response is deserialized to</param>
		/// <returns>Deserialized response</returns>
		public object Invoke(SoapRequest request, Type retType)
		{
			return this.Invoke(request, retType, null);
		}

		/// <summary>
		/// Sends the request body as UTF-8 and calls GetResponse, so a failed connection or an HTTP
		/// error status surfaces here as WebException. It returns true whenever it returns at all.
		/// wr is assigned before any network step, so the caller can still log its proxy after a
		/// failure.
		/// </summary>
		private bool sendRequest(string url, SoapRequest request, out WebRequest wr)
		{
			logger.DebugFormat("Fenvevo.Core.Adaptors.Soap.SoapClientService.sendRequest(): URI: {0}", url);

			var uri = new Uri(url);
			wr = ProxyManager.CreateWebRequest(uri);
			
			wr.SetHttpHeader("User-Agent", "Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; ..NET CLR 1.1.4322; InfoPath.1; .NET CLR 2.0.50727)");
			wr.SetHttpHeader("Accept", "en-us");
			wr.SetHttpHeader("Acccept-Language", "*/*");
			wr.SetHttpKeepAlive(false);
			wr.ContentType = "application/soap+xml";
			wr.Method = "POST";
			wr.SetHttpMaximumResponseHeadersLength(-1);

			wr.Timeout = this.Timeout;
			byte[] reqBytes = System.Text.Encoding.UTF8.GetBytes(request.GetRequest());
			wr.ContentLength = reqBytes.Length;
			Stream reqStream = wr.GetRequestStream();
			reqStream.Write(reqBytes, 0, reqBytes.Length);
			reqStream.Close();
			reqStream.Dispose();

			wr.GetResponse();
			return true;
		}

		private object Invoke(SoapRequest request, Type retType, string rootName)
		{
			object result = null;
			WebRequest  wr = null;
			WebResponse resp = null;
			// attempts counts down from 3 and is logged as it stands, so the first try logs 3 and
			// the last logs 1.
			int attempts = 3;
			bool requested = false;
			
			do
			{
				try
				{
					logger.DebugFormat("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke(): URI: {0}; attempt: {1}", Url, attempts);
					requested = this.sendRequest(Url, request, out wr);
				}
				catch (WebException ex)
				{
					logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() Create WebRequest object Exception Caught: " + ex.Message);
					logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() Create WebRequest object Exception Caught: " + ex.StackTrace);

					if (wr != null && wr.Proxy is WebProxy && (wr.Proxy as WebProxy).Address != null)
					{
						logger.ErrorFormat("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke(): WebRequest Proxy = '{0}'", (wr.Proxy as WebProxy).Address);
					}

					// An HTTP error status means the server answered, so there is no retry; the
					// fault body in the response is parsed into the exception.
					if (ex.Status == WebExceptionStatus.ProtocolError)
					{
						throw new SoapClientException(ex.Response, ex);
					}

					// Only on the last failed HTTPS try: each https and each 9091 in the URL is
					// swapped for http and 9090, and the same request is sent there. Success
					// yields HTTPSSoapClientException carrying the first error and the HTTPS URL;
					// a failure there is reported as SoapClientException instead.
					if (this.Url != null&& this.Url.ToLower().StartsWith("https") && attempts == 1)
					{
						string httpURL = this.Url.Replace("https", "http");
						httpURL = httpURL.Replace(HTTPS_PORT.ToString(), HTTP_PORT.ToString());
						logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() Check if device can be accessed by HTTP: " + httpURL);
						WebRequest wr2;
						bool requested2 = false;
						try
						{							
							requested2 = this.sendRequest(httpURL, request, out wr2);
							wr2.GetResponse().Close();
						}
						catch(WebException err)
						{
							logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() If request via HTTPS failed", err);
							throw new SoapClientException(err.Response, err);
						}
						if (requested2)
						{
							throw new HTTPSSoapClientException(ex, Url);
						}
					}
					attempts--;
				}
			}
			while (attempts > 0 && !requested);
			

			Stream respStream  = null;
			Stream retStream   = null;

			try
			{
				resp = wr.GetResponse();

				try 
				{
					if (resp.GetHttpStatusCode() == System.Net.HttpStatusCode.TemporaryRedirect) 
					{
						var newURL = resp.Headers["Location"];
						Uri uri = new Uri(newURL);
						Uri oldUri = resp.ResponseUri;
						if (uri.LocalPath == oldUri.LocalPath && uri.Host == oldUri.Host && Math.Abs(uri.Port - oldUri.Port) == 1)
						{
							if ((uri.Scheme == "http" && oldUri.Scheme == "https") || (uri.Scheme == "https" && oldUri.Scheme == "http"))
							{
								this.
								Url = newURL;
								resp.Close();
								GlobalEventArgs gea = new GlobalEventArgs(SoapClientService.SSL_MODE_HAS_CHANGED);
								gea["ip-address"] = uri.Host;
								return Invoke(request, retType, rootName);
							}
						}
					}
				}
				catch (Exception ex1)
				{
                    // Any failure while checking the redirect, such as a missing Location header,
                    // is only logged, and the original response is parsed as usual.
                    logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() sslEx.Message: " + ex1.Message);
					// do nothing
				}

			    respStream  = resp.GetResponseStream();

				// With a null retType the body is not read, and null is returned after the
				// response is closed.
				if (retType != null)
				{
					var responseParser = new SoapResponseParser(respStream, retType, rootName, false, resp.Headers);
					this.messageParts = responseParser.MessageParts;

					retStream = responseParser.OutputStream();

					try
					{
						var strm = retStream;
						bool xopReplaced = false;
						byte[] content = null;

						// More than one part means a multipart reply with attachments. The
						// envelope is buffered so that each XOP include referencing a part id can
						// be replaced by that part's bytes in base64, which XmlSerializer then
						// reads as inline data.
						if (this.messageParts.Count > 1)
						{
							using (MemoryStream contentStream = new MemoryStream())
							{
								strm.CopyTo(contentStream);
								content = contentStream.ToArray();
							}

							foreach (KeyValuePair<string, byte[]> part in this.messageParts.Where(p => !p.Key.Equals("soap-xml")))
							{
								// The include element is searched for again in the updated content
								// on every pass.
								byte[] xopElement = responseParser.GetXOPElement(content, XOPStag, XOPEtag);
								if (responseParser.IndexOf(xopElement, Encoding.ASCII.GetBytes(part.Key), 0) != -1)
								{
									string base64Value = Convert.ToBase64String(part.Value);
									content = responseParser.Replace(content, xopElement, Encoding.Default.GetBytes(base64Value));
									xopReplaced = true;
								}
							}
						}

						XmlReaderSettings settings = new XmlReaderSettings();
						settings.IgnoreWhitespace = false;
						// The buffered bytes are read only if something was replaced; otherwise
						// the parser's stream is read directly.
						XmlReader reader = xopReplaced && content != null
							? XmlReader.Create(new StreamReader(new MemoryStream(content)), settings)
							: XmlReader.Create(new StreamReader(strm), settings);

						var serializer = new XmlSerializer(retType);
						result = serializer.Deserialize(reader);
					}
					catch (InvalidOperationException ex)
					{
						// XmlSerializer reports malformed or unexpected XML as
						// InvalidOperationException; logging is guarded because InnerException may
						// be null.
						try
						{
							logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() ex.Message: " + ex.Message);
							logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() ex.InnerException.Message: " + ex.InnerException.Message);
							logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() ex.InnerException.StackTrace: " + ex.InnerException.StackTrace);
							logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() responceParser.ResultString: " + responseParser.ResultString);

						}
						catch 
						{
							// do nothing
						}						
												
						// The raw envelope, or failing that the parser's result text, goes into
						// BravaliaDeserializationException so the failing XML can be inspected; if
						// neither exists, the original exception is rethrown.
						if (responseParser.MessageParts.ContainsKey("soap-xml"))
						{
							throw new BravaliaDeserializationException(Encoding.ASCII.GetString(responseParser.MessageParts["soap-xml"]), ex);
						}
						else if (responseParser.ResultString != null)
						{
							throw new BravaliaDeserializationException(responseParser.ResultString, ex);
						}
						else
						{
							throw;
						}
					}
				}
			}
			catch(WebException e)
			{
				try
				{
					logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() e.Message: " + e.Message);
					logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() e.StackTrace: " + e.StackTrace);
					if (e.InnerException != null)
					{
						logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() e.InnerException.Message: " + e.InnerException.Message);
						logger.Error("Fenvevo.Core.Adaptors.Soap.SoapClientService.Invoke() e.InnerException.StackTrace: " + e.InnerException.StackTrace);
					}
				}
				catch 
				{
					// do nothing
				}
				// The response carried by the WebException is parsed for SOAP fault details by
				// SoapClientException.
				throw new SoapClientException(e.Response, e);
			}
			finally
			{
				// Closed in reverse order of opening on every exit, including the early return
				// after a redirect.
				if (retStream != null)
				{
					retStream.Close();
				}
				if (respStream != null)
				{
					respStream.Close();
				}
				if (resp != null)
				{
					resp.Close();
				}
			}	

			return result;
		}

		/// <summary>
		/// Callback used to validate the certificate in an SSL conversation
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="certificate">certificate X509Certificate</param>
		/// <param name="chain">chain X509Chain</param>
		/// <param name="sslPolicyErrors">sslPolicyErrors SslPolicyErrors</param>
		/// <returns>Accept certificate (TRUE when the platform reports no policy errors)</returns>
		public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors) {
            // Accepts a server certificate only when the platform reports no chain, name or
            // availability errors.
            return sslPolicyErrors == SslPolicyErrors.None;
		}
	}
}
