using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace TELBELIA.DRTool.Domain.Discovery
{
    /// <summary>
    /// Inclusive range of addresses given as strings; nothing is checked until IsValid or
    /// IsRangeValid is called.
    /// </summary>
    public class IpRange : ICloneable
    {
        public IpRange()
        { }

        public IpRange(string firstIp, string lastIp)
        {
            FirstIp = firstIp;
            LastIp = lastIp;
        }

        /// <summary>Checks if IPv6 is supported on this machine</summary>
        public static bool IsIpv6Supported
        {
            // Enumerates the adapters on every read, so cache the value in loops. Any exception is
            // treated as no support.
            get
            {
                try
                {
                    var interfaces = NetworkInterface.GetAllNetworkInterfaces();
                    foreach (NetworkInterface networkInterface in interfaces)
                    {
                        // Loopback and tunnel adapters are skipped; only real adapters count.
                        if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
                            networkInterface.NetworkInterfaceType == NetworkInterfaceType.Tunnel ||
                            !networkInterface.Supports(NetworkInterfaceComponent.IPv6))
                            continue;
                        IPInterfaceProperties properties = networkInterface.GetIPProperties();
                        if (properties.GetIPv6Properties() != null)
                            return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>Checks if IPv4 is supported on this machine</summary>
        public static bool IsIpv4Supported
        {
            get
            {
                try
                {
                    var interfaces = NetworkInterface.GetAllNetworkInterfaces();
                    foreach (NetworkInterface networkInterface in interfaces)
                    {
                        if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Loopback ||
                            networkInterface.NetworkInterfaceType == NetworkInterfaceType.Tunnel ||
                            !networkInterface.Supports(NetworkInterfaceComponent.IPv4))
                            continue;
                        IPInterfaceProperties properties = networkInterface.GetIPProperties();
                        if (properties.GetIPv4Properties() != null)
                            return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
        }

        /// <summary>First Ip</summary>
        public string FirstIp { get; set; }

        /// <summary>Last Ip</summary>
        public string LastIp { get; set; }

        /// <summary>Check if given range object can be used for search</summary>
        public static bool IsValid(IpRange ipRange)
        {
            // A null range is invalid rather than an error.
            return ipRange == null ? false : IsRangeValid(ipRange.FirstIp, ipRange.LastIp);
        }

        /// <summary>Check if sepcified ip range is valid</summary>
        /// <param name="firstIp">first ip</param>
        /// <param name="lastIp">last ip</param>
        public static bool IsRangeValid(string firstIp, string lastIp)
        {
            if (string.IsNullOrWhiteSpace(firstIp) || string.IsNullOrWhiteSpace(lastIp))
                return false;

            IPAddress ip1, ip2;
            // Both addresses must parse, be the same family, be supported here, and be in
            // ascending order.
            return IPAddress.TryParse(firstIp, out ip1) && IPAddress.TryParse(lastIp, out ip2) && IsRangeOk(ip1, ip2);
        }

        /// <summary>Checks whether the specified IP is supported by this machine</summary>
        /// <param name="ip">IP to check</param>
        /// <returns>True - if IP is supported, false otherwise</returns>
        public static bool IsIpSupported(IPAddress ip)
        {
            if (ip == null)
                return false;

            // An address is accepted only if some real adapter on this machine has the same
            // family.
            if (ip.AddressFamily == AddressFamily.InterNetwork && IsIpv4Supported)
                return true;

            if (ip.AddressFamily == AddressFamily.InterNetworkV6 && IsIpv6Supported)
                return true;

            return false;
        }

        public override string ToString()
        {
            return FirstIp + " - " + LastIp;
        }

        public object Clone()
        {
            // Shallow copy; this is enough because the only fields are immutable strings.
            return this.MemberwiseClone();
        }

        /// <summary>Copmares two IPs</summary>
        /// <returns>-1 - if ip1 &lt; ip2 <br />0 - if ip1 == ip2<br />1 - if ip1 &gt; ip2</returns>
        static int CompareIps(IPAddress ip1, IPAddress ip2)
        {
            /*
            CompareIps(ip1, ip2)
            -1 : if ip1 < ip2
            0 : if ip1 == ip2
            1 : if ip1 > ip2
             * */

            var d1 = ToInteger(ip1);
            var d2 = ToInteger(ip2);
            return (((d1 - d2) >> 31) | (int)(((uint)(d2 - d1)) >> 31));

        }

        /// <summary>If given IP range is correct: all IPs are supported, ips are of the same type (ip4 to ip4)</summary>
        /// <param name="startAddress">First IP</param>
        /// <param name="endAddress">Last IP</param>
        private static bool IsRangeOk(IPAddress startAddress, IPAddress endAddress)
        {
            // A range whose two ends are the same address is rejected, so a range holds at least
            // two addresses.
            if (startAddress.Equals(endAddress))
                return false;

            byte[] sBytes = startAddress.GetAddressBytes();
            byte[] eBytes = endAddress.GetAddressBytes();

            // Different lengths mean IPv4 mixed with IPv6, which is rejected.
            if (sBytes.Length != eBytes.Length)
                return false;

            if (!IsIpSupported(startAddress) || !IsIpSupported(endAddress))
                return false;

            for (int i = 0; i < sBytes.Length; i++)
            {
                if (sBytes[i] > eBytes[i])
                    return false;

                if (sBytes[i] < eBytes[i])
                    break;
            }

            return true;
        }

        private static int ToInteger(IPAddress ip)
        {
            int result;
            var bytes = ip.GetAddressBytes();
            result = (bytes[0] << 24) | (bytes[1] << 16) | (bytes[2] << 8) | bytes[3];
            return result;
        }
    }
}
