using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Fenvevo.Core.Adaptors.Interfaces;
using log4net;
using Fenvevo.Core.Proxy;
using Fenvevo.Core.Proxy.Sockets;

namespace Fenvevo.Core.Adaptors.Tcp
{
	/// <summary>
	/// Adaptor for communication using sockets
	/// </summary>
	public class TcpAdaptor : Adaptor, ITcpAdaptor
	{
		private ProxySocket socket;
		private TcpTarget   target;

		private readonly ILog log = LogManager.GetLogger("fenvevo.log");

		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public TcpAdaptor() : base()
		{
			adaptorName = "Tcp";
		}
  
		/// <summary>
		/// Sets the tcp endpoint
		/// </summary>
		/// <value>Tcp endpoint</value>
		public TcpTarget Target
        {
			set
			{
				target = value;
			}
        }

		#endregion


		#region Connections

		/// <summary>
		/// Connect to a tcp port using a target device
		/// </summary>
		/// <param name="session"></param>
		/// <returns>0 - OK, any other value - error</returns>
		public int Connect(long session)
		{
			if (target == null) 
				throw new ArgumentException("TcpTarget cannot be null. Please set target to adaptor.");
			
			TcpParams connectParams = new TcpParams(target.HostAddress, target.Port, (int)target.Timeout);
			return Connect(connectParams);
		}

		/// <summary>
		/// Connect to a tcp port using a connection parameters
		/// </summary>
		/// <param name="parameters"></param>
		/// <returns>0 - OK, any other value - error</returns>
		public int Connect(TcpParams parameters)
		{
			try
			{
				// null validation
				if (parameters == null) 
					throw new ArgumentException("TcpParameters cannot be null");

				// create socket using proxy socket
				socket               = ProxyManager.CreateSocket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				socket.ReceiveTimeout = parameters.Timeout;
				socket.SendTimeout    = parameters.Timeout;
		
				// connect
				socket.Connect(parameters.Address, parameters.Port);
			}
			catch (SocketException ex)
			{
				log.Debug("TcpAdaptor.Connect(): Exception caught:", ex);

				CloseSocket();
				return TcpData.TCP_UNKNOWNERROR;
			}
			catch (IOException ex)
			{
				log.Debug("TcpAdaptor.Connect(): Exception caught:", ex);

				CloseSocket();
				return TcpData.TCP_UNKNOWNERROR;
			}
			return TcpData.TCP_SUCCESS;
		}

		/// <summary>
		/// Disconnects from available connection
		/// </summary>
		public void Disconnect()
		{
			CloseSocket();
		}

		#endregion


		#region Pass Through methods

		/// <summary>
		/// Read from a tcp port using a target device
		/// </summary>
		/// <returns>TcpData.ErrorStatus=0 - OK, any other value - error</returns>
		public TcpData Read()
		{
			string data = null;
			TcpData  retval = new TcpData();

			if (socket != null)
			{
				bool submitError = false;
				try
				{
					byte[] buf    = new byte[4096];
					int size     = 0;
					int dataCount = 0;

					MemoryStream received = new MemoryStream();

					while ((dataCount = socket.Receive(buf, SocketFlags.None)) != 0)
					{
						received.Write(buf, 0, dataCount);
						size += dataCount;
					}

					data = Encoding.UTF8.GetString(received.ToArray(), 0, size);
				}
				catch (SocketException ex)
				{
					if (!submitError)
					{
						SupportClass.WriteStackTrace(ex, Console.Error);
						retval.ErrorStatus = TcpData.TCP_TIMEOUT;
					}
				}
				catch (IOException ex)
				{
					// read target device timeout check - maybe target is powered off
					if (!submitError)
					{
						SupportClass.WriteStackTrace(ex, Console.Error);

						CloseSocket();
						retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;
						return retval;
					}
				}

				retval.Data = data;
				
				log.Info("TCP Read: " + data);
			}
			else
				retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;

			return retval;
		}

		/// <summary>
		/// Write data to a tcp port using a target device
		/// </summary>
		/// <param name="data"></param>
		/// <returns>TcpData.ErrorStatus=0 - OK, any other value - error</returns>
		public TcpData Write(string data)
		{
			TcpData retval = new TcpData();

			if (socket != null)
			{
				try
				{
					byte[] buf = Encoding.UTF8.GetBytes(data);
					socket.Send(buf, SocketFlags.None);
				}
				catch (SocketException ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);
					retval.ErrorStatus = TcpData.TCP_TIMEOUT;
				}
				catch (IOException ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);
				
					CloseSocket();
					retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;
					return retval;
				}
			}
			else
				retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;

			return retval;
		}

		/// <summary>
		/// Write data to a tcp port using a target device
		/// </summary>
		/// <param name="data"></param>
		/// <returns>TcpData.ErrorStatus=0 - OK, any other value - error</returns>
		public TcpData Write(byte[] data)
		{
			TcpData retval = new TcpData();

			if (socket != null)
			{
				try
				{
					socket.Send(data, SocketFlags.None);
				}
				catch (SocketException ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);
					retval.ErrorStatus = TcpData.TCP_TIMEOUT;
				}
				catch (IOException ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);

					CloseSocket();
					retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;
					return retval;
				}
			}
			else
				retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;

			return retval;
		}

		/// <summary>
		/// Send data to a tcp port and wait for a response using a target device
		/// </summary>
		/// <param name="data"></param>
		/// <returns>TcpData.ErrorStatus=0 - OK, any other value - error</returns>
		public virtual TcpData WriteRead(string data)
		{
			string data2	  = null;
			TcpData retval = new TcpData();

			if (socket != null)
			{
				// send data
				try
				{
					byte[] buf = Encoding.UTF8.GetBytes(data);
					socket.Send(buf, SocketFlags.None);

					// wait for response
					try
					{
						byte[] receiveBuf = new byte[4096];
						int size	  =0;
						int dataCount =0;

						MemoryStream received = new MemoryStream();

						while ((dataCount = socket.Receive(receiveBuf, SocketFlags.None))!=0)
						{
							received.Write(receiveBuf, 0, dataCount);
							size+=dataCount;
						}

						data2 = Encoding.UTF8.GetString(received.ToArray(), 0, size);
					}
					catch (SocketException ex)
					{
						SupportClass.WriteStackTrace(ex, Console.Error);
						retval.ErrorStatus = TcpData.TCP_TIMEOUT;
					}
					catch (Exception ex)
					{
						SupportClass.WriteStackTrace(ex, Console.Error);

						retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;
						CloseSocket();
						return retval;
					}

					retval.Data = data2;
				}
				catch (SocketException ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);
					retval.ErrorStatus = TcpData.TCP_TIMEOUT;
				}
				catch (Exception ex)
				{
					SupportClass.WriteStackTrace(ex, Console.Error);

					retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;
					CloseSocket();
					return retval;
				}
			}
			else
				retval.ErrorStatus = TcpData.TCP_UNKNOWNERROR;

			return retval;
		}

		/// <summary>
		/// Set send and received data timeout on socket
		/// </summary>
		/// <param name="timeout">Timeout value in ms</param>
		public void SetTimeout(int timeout)
		{
			if (socket != null)
			{
				socket.SendTimeout = timeout;
				socket.ReceiveTimeout = timeout;
			}
		}
		#endregion


		#region Internal methods

		private void CloseSocket()
		{
			try
			{
				if (socket != null)
					socket.Close();
			}
			catch (IOException ex)
			{
				SupportClass.WriteStackTrace(ex, Console.Error);
			}
			socket = null;
		}
		#endregion
	}
}
