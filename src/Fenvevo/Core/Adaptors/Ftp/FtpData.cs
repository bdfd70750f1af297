/*
 * Defines the integer result codes that FtpAdaptor.Put returns, plus a settable error status and a
 * virtual Data string that subclasses may override.
 */
namespace Fenvevo.Core.Adaptors.Ftp
{
	public class FtpData
	{
        public const int FTP_SUCCESS = 0;
        public const int FTP_UNKNOWNERROR = 1;
        public const int FTP_AUTHENTICATIONERROR = 2;
        public const int FTP_TIMEOUT = 3;

        protected int errorStatus;
        protected string receivedData;

        public int ErrorStatus
        {
            get { return errorStatus; }
            set { errorStatus = value; }
        }

        public virtual string Data
        {
            get { return receivedData; }
            set { receivedData = value; }
        }
    }
}
