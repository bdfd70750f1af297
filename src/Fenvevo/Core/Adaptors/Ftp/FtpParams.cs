/*
 * Carries FTP connection settings on top of the address held by BaseParams: port, timeout, user
 * and password. The constructors fill chosen subsets, the Hashtable constructor takes the timeout
 * from a target table, and ToHashtable writes the settings back under FtpTarget keys.
 */
using System;
using System.Collections;

namespace Fenvevo.Core.Adaptors.Ftp
{
	public class FtpParams : BaseParams
	{
        private string user;
        private string pass;
        private int    port    = 21;
        /// <summary>
        /// FtpAdaptor passes this to FtpWebRequest.Timeout, which counts milliseconds, so the
        /// default is one minute.
        /// </summary>
        private long   timeout = 60000;


        public FtpParams(string address) : base(address) {}

        public FtpParams(string address, int port) : base(address)
        {
            this.port = port;
        }

        public FtpParams(string address, int port, long timeout) : base(address)
        {
            this.port = port;
            this.timeout = timeout;
        }

        /// <summary>
        /// Port and timeout keep their defaults of 21 and 60000.
        /// </summary>
        public FtpParams(string address, string user, string pass) : base(address)
        {
            this.user = user;
            this.pass = pass;
        }

        public FtpParams(string address, int port, long timeout, string user, string pass) : base(address)
        {
            this.port = port;
            this.timeout = timeout;
            this.user = user;
            this.pass = pass;
        }

		/// <summary>
		/// The FTP timeout is used first and the SNMP timeout only when it is missing. The FTP value
		/// may be a boxed int or long; the SNMP value must be a boxed int, or the unbox throws.
		/// </summary>
		public FtpParams(Hashtable targetinfo) : base((string)targetinfo["address"])
		{
			// Only the timeout is read from the table; port, user and password stay at 21 and
			// null.
			object value = targetinfo[FtpTarget.FTP_TIMEOUT];
			if (value != null) 
			{
				// A boxed 30000L or a boxed 30000 both give 30000, and the early return skips the
				// SNMP fallback.
				this.timeout= value is long ? (long)value : (int)value;
				return;
			}
			value = targetinfo["snmp-timeout"];
			// Example: an snmp-timeout of 5 gives 5000.
			if (value != null) this.timeout = (int)value * 1000; // seconds, as SnmpTarget reads it
		}

        
        public int Port
        {
            get {return port;}
            set {port = value;}
        }

        public long Timeout
        {
            get { return timeout; }
            set { timeout = value; }
        }

        public string User
        {
            get { return user; }
            set { user = value; }
        }

        public string Pass
        {
            get { return pass; }
            set { pass = value; }
        }

        public Hashtable ToHashtable()
        {
            Hashtable otherParams = new Hashtable();

            ToHashtable(otherParams);

            return otherParams;
        }

        public Hashtable ToHashtable( Hashtable otherParams )
        {
            try
            {
                otherParams[FtpTarget.FTP_PORT] = port;
                // The timeout is stored as a boxed long, which the Hashtable constructor accepts
                // when reading it back; no "address" entry is written.
                otherParams[FtpTarget.FTP_TIMEOUT] = timeout;
                otherParams[FtpTarget.FTP_USER] = user;
                otherParams[FtpTarget.FTP_PASSWORD] = pass;
            }
            catch ( Exception )
            {
            }

            return otherParams;
        }
    }
}
