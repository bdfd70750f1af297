// Replacement for the SOCKS client library that Fenvevo.Core.Proxy was built with (its
// AuthMethod/AuthNone remain there); no package registry serves one. Only the members the Proxy
// folder and the TCP adaptor call: a Socket that connects through a SOCKS4(a) or SOCKS5 proxy.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Fenvevo.Core.Proxy
{
	public enum ProxyType
	{
		None,
		Socks4,
		Socks5
	}
}

namespace Fenvevo.Core.Proxy.Sockets
{
	/// <summary>
	/// Called when an asynchronous handshake step ends; null means success.
	/// </summary>
	public delegate void HandShakeComplete(Exception error);

	/// <summary>
	/// A socket that, when ProxyType and ProxyEndPoint are set, connects to the proxy and asks it
	/// for the connection; otherwise it connects directly. Handshake failures are IOExceptions.
	/// </summary>
	public class ProxySocket : Socket
	{
		public ProxySocket(AddressFamily addressFamily, SocketType socketType, ProtocolType protocolType)
			: base(addressFamily, socketType, protocolType)
		{
		}

		public IPEndPoint ProxyEndPoint { get; set; }

		public string ProxyUser { get; set; }

		public string ProxyPass { get; set; }

		public ProxyType ProxyType { get; set; }

		public new void Connect(string host, int port)
		{
			if (ProxyType == ProxyType.None || ProxyEndPoint == null)
			{
				base.Connect(host, port);
				return;
			}
			base.Connect(ProxyEndPoint);
			if (ProxyType == ProxyType.Socks4)
			{
				ConnectSocks4(host, port);
			}
			else
			{
				ConnectSocks5(host, port);
			}
		}

		/// <summary>
		/// SOCKS4 CONNECT; a host name goes to the proxy as SOCKS4a (address 0.0.0.1).
		/// </summary>
		private void ConnectSocks4(string host, int port)
		{
			IPAddress address;
			bool isName = !IPAddress.TryParse(host, out address) || address.AddressFamily != AddressFamily.InterNetwork;
			MemoryStream request = new MemoryStream();
			request.Write(new byte[] { 4, 1, (byte)(port >> 8), (byte)port }, 0, 4);
			request.Write(isName ? new byte[] { 0, 0, 0, 1 } : address.GetAddressBytes(), 0, 4);
			WriteZeroTerminated(request, ProxyUser ?? string.Empty);
			if (isName)
			{
				WriteZeroTerminated(request, host);
			}
			Send(request.ToArray());
			byte[] reply = ReceiveExactly(8);
			if (reply[1] != 90)
			{
				throw new IOException("SOCKS4 proxy refused the connection (code " + reply[1] + ").");
			}
		}

		/// <summary>
		/// SOCKS5 CONNECT with no authentication, or user name and password when ProxyUser is set.
		/// </summary>
		private void ConnectSocks5(string host, int port)
		{
			bool withPassword = !string.IsNullOrEmpty(ProxyUser);
			Send(withPassword ? new byte[] { 5, 2, 0, 2 } : new byte[] { 5, 1, 0 });
			byte[] choice = ReceiveExactly(2);
			if (choice[1] == 0)
			{
				new AuthNone(this).Authenticate();
			}
			else if (choice[1] == 2 && withPassword)
			{
				new AuthUserPass(this, ProxyUser, ProxyPass).Authenticate();
			}
			else
			{
				throw new IOException("SOCKS5 proxy accepts none of the offered authentication methods.");
			}

			MemoryStream request = new MemoryStream();
			request.Write(new byte[] { 5, 1, 0 }, 0, 3);
			IPAddress address;
			if (IPAddress.TryParse(host, out address))
			{
				request.WriteByte(address.AddressFamily == AddressFamily.InterNetworkV6 ? (byte)4 : (byte)1);
				byte[] bytes = address.GetAddressBytes();
				request.Write(bytes, 0, bytes.Length);
			}
			else
			{
				byte[] name = Encoding.ASCII.GetBytes(host);
				request.WriteByte(3);
				request.WriteByte((byte)name.Length);
				request.Write(name, 0, name.Length);
			}
			request.Write(new byte[] { (byte)(port >> 8), (byte)port }, 0, 2);
			Send(request.ToArray());

			byte[] reply = ReceiveExactly(4);
			if (reply[1] != 0)
			{
				throw new IOException("SOCKS5 proxy refused the connection (code " + reply[1] + ").");
			}
			// The bound address and port follow; their length depends on the address type.
			int length = reply[3] == 1 ? 4 : reply[3] == 4 ? 16 : ReceiveExactly(1)[0];
			ReceiveExactly(length + 2);
		}

		internal byte[] ReceiveExactly(int count)
		{
			byte[] buffer = new byte[count];
			for (int received = 0; received < count; )
			{
				int n = Receive(buffer, received, count - received, SocketFlags.None);
				if (n == 0)
				{
					throw new IOException("The proxy closed the connection during the handshake.");
				}
				received += n;
			}
			return buffer;
		}

		private static void WriteZeroTerminated(MemoryStream stream, string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			stream.Write(bytes, 0, bytes.Length);
			stream.WriteByte(0);
		}
	}

	/// <summary>
	/// SOCKS5 user name and password authentication (RFC 1929).
	/// </summary>
	internal sealed class AuthUserPass : AuthMethod
	{
		private readonly string user;
		private readonly string pass;

		public AuthUserPass(Socket server, string user, string pass)
			: base(server)
		{
			this.user = user;
			this.pass = pass ?? string.Empty;
		}

		public override void Authenticate()
		{
			byte[] u = Encoding.ASCII.GetBytes(user);
			byte[] p = Encoding.ASCII.GetBytes(pass);
			Buffer = new byte[3 + u.Length + p.Length];
			Buffer[0] = 1;
			Buffer[1] = (byte)u.Length;
			u.CopyTo(Buffer, 2);
			Buffer[2 + u.Length] = (byte)p.Length;
			p.CopyTo(Buffer, 3 + u.Length);
			Server.Send(Buffer);
			Buffer = ((ProxySocket)Server).ReceiveExactly(2);
			if (Buffer[1] != 0)
			{
				throw new IOException("SOCKS5 proxy rejected the user name or password.");
			}
		}

		public override void BeginAuthenticate(HandShakeComplete callback)
		{
			try
			{
				Authenticate();
			}
			catch (Exception e)
			{
				callback(e);
				return;
			}
			callback(null);
		}
	}
}
