using System.Net;

namespace Fenvevo.Device.Services.SnmpDiscovery
{
    /// <summary>
    /// The addresses from a first to a last one (IPv4 or IPv6), walked one by one; a single
    /// address is a range whose first and last are the same.
    /// </summary>
    public class InetAddressRange : BaseInetAddress
    {
        private readonly string _firstIp;
        private readonly string _lastIp;

        public InetAddressRange(string firstIp, string lastIp)
        {
            _firstIp = firstIp;
            _lastIp = lastIp;
        }

        public override string GetFirstIP()
        {
            return _firstIp;
        }

        public override string GetLastIP()
        {
            return _lastIp;
        }

        public override string GetBroadcastAddress()
        {
            return null;
        }

        public override string GetNextIP(string lastIp)
        {
            if (lastIp == null || IPAddress.Parse(lastIp).Equals(IPAddress.Parse(_lastIp)))
                return null;

            // Adds one to the address as a big-endian number.
            byte[] bytes = IPAddress.Parse(lastIp).GetAddressBytes();
            for (int i = bytes.Length - 1; i >= 0 && ++bytes[i] == 0; i--)
            {
            }
            return new IPAddress(bytes).ToString();
        }
    }
}
