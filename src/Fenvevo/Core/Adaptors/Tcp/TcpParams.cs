using System.Collections;
using Fenvevo.Core.Proxy;
using System;

namespace Fenvevo.Core.Adaptors.Tcp
{
	/// <summary>
	/// Device connection parameters holder
	/// </summary>
	public class TcpParams : BaseParams
	{
		#region Constants
		/// <summary>
		/// Adaptor Tcp Timeout param
		/// </summary>
		public const string TCP_TIMEOUT         = "tcp-timeout";
		/// <summary>
		/// Adaptor Tcp port param
		/// </summary>
		public const string TCP_PORT			= "tcp-port";		
		
		#endregion

		#region Fields
		private int port;
		private int timeout;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="address"></param>
		public TcpParams(String address) : base(address)
		{
			port		= 9100;
			timeout		= 60000;
		}

        /// <summary>
        /// Constructor overload, in case port is different
        /// </summary>
        /// <param name="address"></param>
        /// <param name="port"></param>
		public TcpParams(String address, int port) : base(address)
		{
			this.port = port;
			timeout		= 60000;
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="address"></param>
		/// <param name="port"></param>
		/// <param name="timeout"></param>
		public TcpParams(String address, int port, int timeout) : base(address)
		{
			this.port		= port;
			this.timeout	= timeout;
		}

		/// <summary>
		/// Default constructor using attribute list
		/// </summary>
		/// <param name="tcpParams"></param>
		public TcpParams(Hashtable tcpParams) : base((string)tcpParams["address"])
		{
			port		= 9100;
			timeout		= 60000;
			object obj	= tcpParams[TCP_TIMEOUT];
		
			if(obj != null)
				timeout	= (int)obj;

			obj		= tcpParams[TCP_PORT];

			if(obj != null)
				this.port	= (int)obj;
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Gets or set the tcp port to open for communication with target device
		/// </summary>
		public int Port
		{
			get{return port;}
			set{port = value;}
		}

		/// <summary>
		/// Gets or set the tcp timeout to open for communication with target device
		/// </summary>
		public int Timeout
		{
			get{return timeout;}
			set{timeout = value;}
		}
		
		#endregion

		#region Public methods

		/// <summary>
		/// Converts tcp parameters to attribute list
		/// </summary>
		/// <returns></returns>
		public Hashtable ToHashtable()
		{
			Hashtable tTable = new Hashtable();
			ToHashtable(tTable);
			return tTable;
		}

		/// <summary>
		/// Append current tcp parameters to a default hashtable 
		/// </summary>
		/// <param name="otherParams"></param>
		/// <returns></returns>
		public Hashtable ToHashtable(Hashtable otherParams)
		{
			try
			{
				otherParams[TCP_PORT]		= port;
				otherParams[TCP_TIMEOUT]	= timeout;
			}
			catch(Exception)
			{
				// ignore exception
			}

			return otherParams;
		}
		#endregion
	}
}
