using System;
using System.IO;
using System.Net;
using log4net;
using System.Net.Sockets;
using Fenvevo.Core.Adaptors.Interfaces;

namespace Fenvevo.Core.Adaptors.Ftp
{
    internal class FtpAdaptor : Adaptor, IFtpAdaptor
    {
        private readonly ILog log = LogManager.GetLogger("fenvevo.log");

        public FtpAdaptor()
        {
            adaptorName = "Ftp";
        }
        /// <summary>
        /// Tries to conect to the given host or ip 
        /// using the ftp Protocoll.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public bool TryConnect(FtpParams parameters)
        {
            log.Debug("FtpAdaptor.TryConnect(): STARTED");
            Stream requestStream = null;
            FtpWebResponse response = null;

            try
            {
                // This ArgumentException is not handled by any of the catch clauses below, so it
                // reaches the caller instead of becoming a false result; the finally block still
                // runs.
                if (parameters == null)
                {
                    throw new ArgumentException("FtpParameters cannot be null");
                }
                /*
                 * The destinction between ipv4 and ipv6 is a bit tricky due to WebRequest.Create(parameters.Address) would remove our ipv6 indicator and scope id.
                 * But it did not function without it.
                 */
                IPAddress listenIpAddress;
                string url = "ftp://";
                // Host names fail TryParse and go in unchanged, as do IPv4 literals. Example:
                // "fe80::1%4" parses as IPv6 with ScopeId 4, so "%4" is removed and the host part
                // becomes "[fe80::1]".
                if (IPAddress.TryParse(parameters.Address, out listenIpAddress) && listenIpAddress.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    url += "[" + parameters.Address.Replace("%" + listenIpAddress.ScopeId.ToString(), "") + "]";
                }
                else
                {
                    url += parameters.Address;
                }
                url += ":" + parameters.Port;

              
                // The probe is a real upload to login.tmp at the server root, so TryConnect
                // returns true only if the account may write there.
                string completeAdress = url + "/login.tmp";

                // A malformed address makes Create throw UriFormatException, which the first catch
                // turns into false.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create( completeAdress );
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.UploadFile;
                if (!String.IsNullOrEmpty(parameters.User))
                {
                    request.Credentials = new NetworkCredential( parameters.User, parameters.Pass );
                }

                // Setting the timeout.
                request.Timeout = (int) parameters.Timeout;
                // We need binary.

                request.UseBinary = true;
                // A null proxy sends the request directly and bypasses any system proxy setting.
                request.Proxy = null;

                // Opening the request stream makes the connection and login; closing it straight
                // away uploads an empty file.
                requestStream = request.GetRequestStream();
                requestStream.Close();
                
                log.Debug("FtpAdaptor.TryConnect(): Trying to connect. URL is " + completeAdress);


                // GetResponse finishes the transfer and raises WebException on an FTP error reply.
                response = (FtpWebResponse)request.GetResponse();
                log.Debug("FtpAdaptor.TryConnect(): Response recieved.");
            }
            catch (UriFormatException e)
            {
                log.Debug("FtpAdaptor.TryConnect(): UriFormatException caught: ", e);
                log.Debug("FtpAdaptor.TryConnect(): Returning false");
                return false;
            }
            catch ( IOException e )
            {
                log.Debug( "FtpAdaptor.TryConnect(): IOException caught: ", e );
                log.Debug( "FtpAdaptor.TryConnect(): Returning false" );
                return false;
            }
            catch ( System.Net.WebException e )
            {
                log.Debug( "FtpAdaptor.TryConnect(): WebException caught: ", e );
                log.Debug( "FtpAdaptor.TryConnect(): Returning false" );
                return false;
            }

            finally
            {
                // Close the FTP connection.
                if ( response != null )
                {
                    // The stream may already be closed at this point; closing it here covers the
                    // paths where an exception came before the earlier Close.
                    response.Close();
                }
                // Close the request stream.
                if ( requestStream != null )
                {
                    requestStream.Close();
                }
            }
            // Reaching this line means that none of the steps threw.
            log.Debug("FtpAdaptor.TryConnect(): Returning true");
            return true;
        }

        

        public int Put(FtpParams parameters, string fileName, string path)
        {
            int status;
            // File.Open sits outside any try block, so a missing or locked file throws to the
            // caller instead of returning an FtpData code.
            using ( FileStream inputStream = File.Open( fileName, FileMode.Open, FileAccess.Read ) )
            {
                using ( BinaryReader reader = new BinaryReader( inputStream ) )
                {
                    // The whole file is read into memory and sent as one byte array.
                    byte[] fileContents = reader.ReadBytes( (Int32) inputStream.Length );
                    status = Put( parameters, fileContents, path );
                }
            }
            return status;
        }

        public int Put(FtpParams parameters, byte[] bytes, string path)
        {
            Stream requestStream = null;
            FtpWebResponse response = null;

            try
            {
                if ( parameters == null )
                {
                    throw new ArgumentException("FtpParameters cannot be null");
                }
                /*
                * The destinction between ipv4 and ipv6 is a bit tricky due to WebRequest.Create(parameters.Address) would remove our ipv6 indicator and scope id.
                * But it did not function without it.
                */
                IPAddress listenIpAddress;
                string url = "ftp://";
                if ( IPAddress.TryParse( parameters.Address, out listenIpAddress ) && listenIpAddress.AddressFamily == AddressFamily.InterNetworkV6 )
                {
                    url += "[" + parameters.Address.Replace( "%" + listenIpAddress.ScopeId.ToString(), "" ) + "]";
                }
                else
                {
                    url += parameters.Address;
                }
                url += ":" + parameters.Port;

                FtpWebRequest request = (FtpWebRequest) WebRequest.Create( url + "/" + path );
                request.KeepAlive = false;
                request.Method = WebRequestMethods.Ftp.UploadFile;
                if ( !String.IsNullOrEmpty( parameters.User ) )
                {
                    request.Credentials = new NetworkCredential( parameters.User, parameters.Pass );
                }
                
                // Setting the timeout.
                request.Timeout = (int) parameters.Timeout;
                // Timeout bounds getting the stream and the response; ReadWriteTimeout bounds the
                // byte writes, and both use the same value.
                request.ReadWriteTimeout = request.Timeout;
                // We need binary.
                request.UseBinary = true;
                request.Proxy = null;

                requestStream = request.GetRequestStream();

                requestStream.Write( bytes, 0, bytes.Length );
                requestStream.Close();

                response = (FtpWebResponse) request.GetResponse();
            }
            catch ( UriFormatException )
            {
                return FtpData.FTP_UNKNOWNERROR;
            }
            catch ( IOException )
            {
                return FtpData.FTP_UNKNOWNERROR;

            }
            catch ( WebException e )
            {
                // The status is read from the message text. A 550 reply also maps to
                // FTP_AUTHENTICATIONERROR, so a missing directory gives the same code as a
                // rejected login.
                if (e.Message.Contains("(530)") || e.Message.Contains("(550)")) // 530 Not logged In.
                {
                    return FtpData.FTP_AUTHENTICATIONERROR;
                }
                else
                {
                    // Every other WebException, timeouts included, is reported as
                    // FTP_UNKNOWNERROR.
                    return FtpData.FTP_UNKNOWNERROR;
                }
            }

            finally
            {
                // Close the FTP connection.
                if ( response != null )
                {
                    response.Close();
                }

                // Close the request stream.
                if ( requestStream != null )
                {
                    requestStream.Close();
                }
            }
            return FtpData.FTP_SUCCESS;
        }
    }
}
