using System;
using System.Collections;
using Fenvevo.Core.Adaptors.Dns;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors.Snmp
{
	/// <summary>
	/// An SNMP agent and how to talk to it. Timeout is in milliseconds; the target info table
	/// carries "snmp-timeout" in seconds.
	/// </summary>
	[Serializable]
	public class SnmpTarget : Target
	{
		#region Constants
		public const string SNMP_PORT            = "snmp-port";
		public const string SNMP_READ_COMMUNITY  = "snmp-readcomm";
		public const string SNMP_WRITE_COMMUNITY = "snmp-writecomm";
		public const string SNMP_TIMEOUT         = "snmp-timeout";
		public const string SNMP_RETRIES         = "snmp-retry";
		public const string SNMP_VERSION         = "snmp-version";
		public const string SNMP_BUFFER_SIZE     = "receive-buffer-size";
		public const string SNMP_V3_LEVEL        = "snmp-v3-level";
		public const string SNMP_V3_HASH         = "snmp-v3-hash";
		public const string SNMP_V3_ENCRYPTION   = "snmp-v3-encryption";
		public const string SNMP_V3_USER         = "snmp-v3-usr";
		public const string SNMP_V3_PASSWORD     = "snmp-v3-pwd";
		#endregion

		#region Fields
		protected int port = 161;
		protected string readCommunity = "public";
		protected string writeCommunity = "private";
		protected ProtocolVersion protocol = ProtocolVersion.VERSION_1;
		protected int retry = 1;
		protected int timeout = 5000;
		protected int receiveBufferSize;
		protected SecLevel level = SecLevel.NoAuthNoPriv;
		protected string user;
		protected string password;
		protected AuthProtocol authProtocol = AuthProtocol.MD5;
		protected PrivProtocol privProtocol = PrivProtocol.DES;
		#endregion

		#region Constructors
		/// <summary>
		/// Reads the SNMP keys of a target info table; a missing key keeps its default.
		/// </summary>
		public SnmpTarget(Hashtable targetinfo) : base(targetinfo)
		{
			object obj = targetinfo[SNMP_PORT];
			if (obj != null) port = (int)obj;
			obj = targetinfo[SNMP_READ_COMMUNITY];
			if (obj != null) readCommunity = (string)obj;
			obj = targetinfo[SNMP_WRITE_COMMUNITY];
			if (obj != null) writeCommunity = (string)obj;
			obj = targetinfo[SNMP_TIMEOUT];
			if (obj != null) timeout = (int)obj * 1000;
			obj = targetinfo[SNMP_RETRIES];
			if (obj != null) retry = (int)obj;
			obj = targetinfo[SNMP_VERSION];
			if (obj != null) protocol = (ProtocolVersion)obj;
			obj = targetinfo[SNMP_BUFFER_SIZE];
			if (obj != null) receiveBufferSize = (int)obj;
			obj = targetinfo[SNMP_V3_LEVEL];
			if (obj != null) level = (SecLevel)obj;
			obj = targetinfo[SNMP_V3_HASH];
			if (obj != null) authProtocol = (AuthProtocol)obj;
			obj = targetinfo[SNMP_V3_ENCRYPTION];
			if (obj != null) privProtocol = (PrivProtocol)obj;
			user = (string)targetinfo[SNMP_V3_USER];
			password = (string)targetinfo[SNMP_V3_PASSWORD];
		}

		/// <summary>
		/// A target at the given address with the default settings; a port other than 0 is kept.
		/// </summary>
		public SnmpTarget(UdpAddress address)
		{
			this.address = address.Address;
			if (address.Port != 0)
			{
				port = address.Port;
			}
		}
		#endregion

		#region Public properties
		public int Port
		{
			get { return port; }
			set { port = value; }
		}

		public string ReadCommunity
		{
			get { return readCommunity; }
		}

		public string WriteCommunity
		{
			get { return writeCommunity; }
		}

		public ProtocolVersion Protocol
		{
			get { return protocol; }
		}

		public int Retry
		{
			get { return retry; }
		}

		/// <summary>
		/// Milliseconds.
		/// </summary>
		public int Timeout
		{
			get { return timeout; }
		}

		public int ReceiveBufferSize
		{
			get { return receiveBufferSize; }
		}

		public SecLevel Level
		{
			get { return level; }
		}

		public string User
		{
			get { return user; }
		}

		public string Password
		{
			get { return password; }
		}

		public AuthProtocol AuthProtocol
		{
			get { return authProtocol; }
		}

		public PrivProtocol PrivProtocol
		{
			get { return privProtocol; }
		}
		#endregion
	}
}
