using System.Collections;

namespace Fenvevo.Core.Adaptors.Tcp 
{/// <summary>
 /// Device connection information holder
 /// </summary>
	public class TcpTarget : Target
	{
		#region Fields
        /// <summary>
        /// The port to open for communication with target device
        /// </summary>
		protected int		port		= 9100;
        /// <summary>
        /// The timeout to open for communication with target device
        /// </summary>
		protected long		timeout		= 60000;
		#endregion

		#region Public properties
		/// <summary>
		/// Gets the port to open for communication with target device
		/// </summary>
		public virtual int Port
		{
			get{return port;}
		}
		/// <summary>
		/// Gets the timeout to open for communication with target device
		/// </summary>
		public virtual long Timeout
		{
			get{return timeout;}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="targetinfo"></param>
		public TcpTarget(Hashtable targetinfo) : base(targetinfo)
		{
			int port	= (int)targetinfo["tcp-port"];
			this.port	= port;
			long timeout	= System.Convert.ToInt64(targetinfo["tcp-timeout"]);
			this.timeout	= timeout;			
		}
		#endregion
	}
}
