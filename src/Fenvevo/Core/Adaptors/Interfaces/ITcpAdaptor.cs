using Fenvevo.Core.Adaptors.Tcp;

namespace Fenvevo.Core.Adaptors.Interfaces
{
    public interface ITcpAdaptor
    {
    /* These functions define how a plugin will interact 
    ** with the task of establishing a TCP connection with another
    ** service.
    */

        /* Attempts to connect ot a TCP service. Returns TCP_SUCCESS, TCP_TIMEOUT,
         * TCP_REFUSED or TCP_UNKNOWNERROR.
         */
        int Connect( TcpParams parameters );

        // Actively listens for data to come from a client.
        TcpData Read();

        // Sends data to a client.
        TcpData Write(string data);
        /// <summary>
        /// Byte overload of Write for binary payloads.
        /// </summary>
        TcpData Write(byte[] data);

        // Sends data to a client and listens back for it.
        TcpData WriteRead(string data);

        // Sets a timeout for sending data to a client.
        void SetTimeout(int timeout);

        // Disconnects from the client.
        void Disconnect();
    }
}
