using Fenvevo.Core.Adaptors.Ftp;

namespace Fenvevo.Core.Adaptors.Interfaces
{
    /// <summary>
    /// Returns one of the FtpData status codes.
    /// </summary>
    public interface IFtpAdaptor
    {
    /* These functions define how a plugin will interact 
    ** with the task of connecting to an FTP server. For instance,
    ** a plugin might call TryConnect() to check to see if the server
    ** is up and running. If it is not, the plugin might call
    ** TryConnect() again a little later to check again if the
    ** server is back up.
    */

        // Checks to see if the adaptor can connect.
        bool TryConnect(FtpParams parameters);

        // Uploads and overwrites a file. Returns FTP_SUCCESS, FTP_UNKNOWNERROR or FTP_AUTHENTICATIONERROR when completed.
        int Put(FtpParams parameters, string fileName, string path);

        // Uploads and overwrites a file. Returns FTP_SUCCESS, FTP_UNKNOWNERROR or FTP_AUTHENTICATIONERROR when completed.
        // Make sure the filename and type are in the bytes.
        int Put(FtpParams parameters, byte[] bytes, string path);
    }
}
