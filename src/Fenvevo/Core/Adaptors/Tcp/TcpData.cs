using System;

namespace Fenvevo.Core.Adaptors.Tcp
{
	/// <summary>
	/// This class is used as returning data object for <see cref="TcpAdaptor"/> methods.
	/// It also contains returning status codes.
	/// </summary>
	public class TcpData
	{
		#region Constants
		// status codes
		/// <summary>
		/// Success
		/// </summary>
		public const int TCP_SUCCESS			= 0;
		/// <summary>
		/// Unknown error
		/// </summary>
		public const int TCP_UNKNOWNERROR		= 1;
		/// <summary>
		/// Connection error
		/// </summary>
		public const int TCP_TIMEOUT			= 2;
		#endregion
		
		#region Fields
		/// <summary>
		/// The default 0 equals TCP_SUCCESS, so a new TcpData reports success until ErrorStatus is
		/// set. Data stays null until assigned.
		/// </summary>
		private int	   errorStatus;
		private string receivedData;
		#endregion


		#region Constructors

		/// <summary>
		/// Default constructor
		/// </summary>
		public TcpData() {}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or set error result code available after method call
		/// </summary>
		public int ErrorStatus
		{
			get { return errorStatus; }
			set { errorStatus = value; }
		}
		
		/// <summary>
		/// Retrieve received data (output) from the method
		/// </summary>
		public String Data
		{
			get { return receivedData; }
			set { receivedData = value; }
		}
		#endregion
	}
}
