// Replacement for the HTTP-over-SOCKS request classes of the SOCKS client library that
// Fenvevo.Core.Proxy uses (see ProxySocket.cs). Only the members that ProxyManager,
// WebRequestExtentionMethods and SoapClientService call: one HTTP/1.1 exchange per request,
// through the ProxySocket that the request's SOCKS proxy describes.
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using Fenvevo.Core.Proxy.Sockets;

namespace Fenvevo.Core.Proxy.Http
{
	public class HttpRequest : WebRequest
	{
		private readonly Uri requestUri;
		private readonly WebHeaderCollection headers = new WebHeaderCollection();
		private MemoryStream body = new MemoryStream();

		private HttpRequest(Uri requestUri)
		{
			this.requestUri = requestUri;
			Method = "GET";
			Timeout = 100000;
		}

		public static new HttpRequest Create(Uri requestUri)
		{
			return new HttpRequest(requestUri);
		}

		public override string Method { get; set; }

		public override WebHeaderCollection Headers
		{
			get { return headers; }
		}

		public override string ContentType
		{
			get { return headers["Content-Type"]; }
			set { headers["Content-Type"] = value; }
		}

		public override long ContentLength { get; set; }

		public override int Timeout { get; set; }

		public override IWebProxy Proxy { get; set; }

		public bool KeepAlive { get; set; }

		public override Stream GetRequestStream()
		{
			return body;
		}

		/// <summary>
		/// Sends the request through the SOCKS proxy and reads the whole reply. A status of 400 or
		/// more throws a WebException that carries the response, as HttpWebRequest does.
		/// </summary>
		public override WebResponse GetResponse()
		{
			ProxySocket socket = new ProxySocket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
			socket.ReceiveTimeout = Timeout;
			socket.SendTimeout = Timeout;
			SocksProxy socksProxy = Proxy as SocksProxy;
			if (socksProxy != null)
			{
				socket.ProxyEndPoint = socksProxy.IpEndPoint;
				socket.ProxyType = socksProxy.ProxyType;
				NetworkCredential credential = socksProxy.Credentials as NetworkCredential;
				if (credential != null)
				{
					socket.ProxyUser = credential.UserName;
					socket.ProxyPass = credential.Password;
				}
			}
			socket.Connect(requestUri.Host, requestUri.Port);

			Stream stream = new NetworkStream(socket, true);
			if (requestUri.Scheme == Uri.UriSchemeHttps)
			{
				SslStream ssl = new SslStream(stream, false);
				ssl.AuthenticateAsClient(requestUri.Host);
				stream = ssl;
			}

			byte[] content = body.ToArray();
			StringBuilder head = new StringBuilder();
			head.Append(Method).Append(' ').Append(requestUri.PathAndQuery).Append(" HTTP/1.1\r\n");
			head.Append("Host: ").Append(requestUri.Authority).Append("\r\n");
			foreach (string name in headers.AllKeys)
			{
				if (name != "Connection")
				{
					head.Append(name).Append(": ").Append(headers[name]).Append("\r\n");
				}
			}
			head.Append("Content-Length: ").Append(content.Length).Append("\r\n");
			head.Append("Connection: ").Append(KeepAlive ? "keep-alive" : "close").Append("\r\n\r\n");
			byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
			stream.Write(headBytes, 0, headBytes.Length);
			stream.Write(content, 0, content.Length);
			stream.Flush();

			HttpResponse response = new HttpResponse(requestUri, stream);
			if ((int)response.StatusCode >= 400)
			{
				throw new WebException("The remote server returned an error: (" + (int)response.StatusCode + ").",
					null, WebExceptionStatus.ProtocolError, response);
			}
			return response;
		}
	}

	public class HttpResponse : WebResponse
	{
		private readonly Uri responseUri;
		private readonly WebHeaderCollection headers = new WebHeaderCollection();
		private readonly MemoryStream body = new MemoryStream();

		/// <summary>
		/// Reads the status line, the headers and the body (by Content-Length, chunked, or to the
		/// end of the connection), then closes the stream.
		/// </summary>
		internal HttpResponse(Uri responseUri, Stream stream)
		{
			this.responseUri = responseUri;
			using (stream)
			{
				string[] status = ReadLine(stream).Split(new[] { ' ' }, 3);
				StatusCode = (HttpStatusCode)int.Parse(status[1]);
				for (string line = ReadLine(stream); line.Length > 0; line = ReadLine(stream))
				{
					int colon = line.IndexOf(':');
					headers.Add(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
				}

				if ("chunked".Equals(headers["Transfer-Encoding"], StringComparison.OrdinalIgnoreCase))
				{
					for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0].Trim(), 16)) > 0; ReadLine(stream))
					{
						Copy(stream, size);
					}
				}
				else if (headers["Content-Length"] != null)
				{
					Copy(stream, int.Parse(headers["Content-Length"]));
				}
				else
				{
					stream.CopyTo(body);
				}
			}
			body.Position = 0;
		}

		public HttpStatusCode StatusCode { get; private set; }

		public override WebHeaderCollection Headers { get { return headers; } }

		public override Uri ResponseUri { get { return responseUri; } }

		public override Stream GetResponseStream()
		{
			return body;
		}

		public override void Close()
		{
			body.Dispose();
		}

		private void Copy(Stream stream, int count)
		{
			byte[] buffer = new byte[count];
			for (int read = 0, n; read < count; read += n)
			{
				if ((n = stream.Read(buffer, read, count - read)) == 0)
				{
					throw new IOException("The connection closed before the response ended.");
				}
			}
			body.Write(buffer, 0, count);
		}

		private static string ReadLine(Stream stream)
		{
			StringBuilder line = new StringBuilder();
			for (int b = stream.ReadByte(); b != -1 && b != '\n'; b = stream.ReadByte())
			{
				if (b != '\r')
				{
					line.Append((char)b);
				}
			}
			return line.ToString();
		}
	}
}
