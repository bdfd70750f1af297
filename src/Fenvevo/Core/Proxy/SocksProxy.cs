/*
 * Extends WebProxy with a SOCKS version, and resolves the proxy address to the IP endpoint that
 * ProxyManager.CreateSocket needs.
 */
using System.Net;

namespace Fenvevo.Core.Proxy
{
    internal class SocksProxy : WebProxy
    {
        public SocksProxy(string host, int port, ProxyType proxyType)
            : base(host, port)
        {
            ProxyType = proxyType;
        }

        public ProxyType ProxyType { get; set; }

        public IPEndPoint IpEndPoint
        {
            get
            {
                IPAddress address;
                try
                {
                    // A literal IP is used as is; a host name that fails parsing is resolved by
                    // DNS, and the first returned address is used.
                    address = IPAddress.Parse(Address.Host);
                }
                catch (System.FormatException)
                {
                    address = Dns.GetHostAddresses(Address.Host)[0];
                }

                return new IPEndPoint(address, Address.Port);
            }
        }
    }
}
