/*
 * Defines a base for proxy authentication steps that hold a non-null server socket, plus a buffer
 * and received-byte count that subclasses share while reading replies. Each subclass supplies a
 * blocking Authenticate and a callback-based BeginAuthenticate. AuthNone performs no exchange at
 * all.
 */
using System; 
using System.Net.Sockets;

namespace Fenvevo.Core.Proxy.Sockets
{	
	internal abstract class AuthMethod
	{
		#region Fields
		private byte[] m_Buffer;
		private Socket m_Server;

		// CALLBACK
		protected HandShakeComplete CallBack;

		// RECEVIED
		private int m_Received;
		#endregion

		#region Constructor
		public AuthMethod(Socket server)
		{
			Server = server;		
		}
		#endregion

		#region Properties
		protected Socket Server
		{
			get { return m_Server; }
			set
			{
				// Because the constructor goes through this setter, creating any subclass with a
				// null socket throws.
				if (value == null)
				{
					throw new ArgumentNullException();	
				}

				m_Server = value;	
			}
		}

		protected byte[] Buffer
		{
			get { return m_Buffer; }
			set { m_Buffer = value; }
		}

		protected int Received
		{
			get { return m_Received; }
			set { m_Received = value; }
		}
		#endregion

		#region Methods
		public abstract void Authenticate();

		public abstract void BeginAuthenticate(HandShakeComplete callback);
		#endregion		
	}
	
	internal sealed class AuthNone : AuthMethod
	{
		#region Constructor
		public AuthNone(Socket server)
			: base(server)
		{}
		#endregion

		#region Methods
		public override void Authenticate()
		{}

		public override void BeginAuthenticate(HandShakeComplete callback)
		{
			// The callback fires synchronously with null, before BeginAuthenticate returns, so
			// callers must tolerate completion inside the call.
			callback(null);
		}
		#endregion
	}
}
