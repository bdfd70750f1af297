/*
 * Holds a target's FTP port, timeout, user and password, read once from its settings table at
 * construction and keeping 21 and 60000 when a key is absent. FtpParams.ToHashtable writes the
 * same four keys, with port as int and timeout as long, which matches the casts here.
 */
using System.Collections;

namespace Fenvevo.Core.Adaptors.Ftp
{
	public class FtpTarget : Target
	{
        /// <summary>
        /// FtpParams also reads FTP_TIMEOUT by this key but accepts an int or a long there, unlike
        /// the long-only cast in this constructor.
        /// </summary>
        public const string FTP_PORT     = "ftp-port";
        public const string FTP_TIMEOUT  = "ftp-timeout";

        public const string FTP_USER     = "ftp-user";
        public const string FTP_PASSWORD = "ftp-pass";

        protected string user;
        protected string pass;

        protected int  port    = 21;
        protected long timeout = 60000;

		/// <summary>
		/// The timeout entry must be a boxed long and the port a boxed int, or the casts throw.
		/// Missing keys keep the defaults.
		/// </summary>
		public FtpTarget(Hashtable targetinfo) : base(targetinfo)
		{
		    int? n = (int?) targetinfo[FTP_PORT];

		    if ( n != null )
		    {
                port = (int)n;
		    }

		    long? t = (long?)targetinfo[FTP_TIMEOUT];

			if ( t != null )
			{
				timeout = (long)t;
			}

			string s = (string) targetinfo[FTP_USER];

			if (s != null)
			{
				user = s;
			}

            s = (string)targetinfo[FTP_PASSWORD];

			if (s != null)
			{
                pass = s;
			}
		}
        
        public int Port
        {
            get { return port; }
            set { port = value; }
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
    }
}
