/*
 * Bundles what is needed to reach one device: an SNMP target, login and additional parameters, and
 * an address given either as an IP literal or as a host name. Reading IpAddress resolves that
 * value on every call through EnsureIpAddress. Reading SnmpTarget copies the result into the
 * target when it has no address yet. So getters, including those run by serialization or ToString,
 * can make DNS lookups and change the held SnmpTarget.
 */
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using log4net;
using System;
using System.Runtime.Serialization;
using System.Net;
using System.Net.Sockets;
using TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property
{
    [DataContract]
    public class CommunicationInfo
    {
        /// <summary>
        /// Shared by all instances; only EnsureIpAddress writes to it, and only at debug level.
        /// </summary>
        private static ILog _log = LogManager.GetLogger("agent.log");

        private SnmpTarget _snmpParams;
        private LoginParams _loginParams;
        private AdditionalParams _additionalParams;
        private string _ipAddress;
        private string _hostName;

        [DataMember]
        public LoginParams LoginParams
        {
            get { return _loginParams; }
            set { _loginParams = value; }
        }

        [DataMember]
        public SnmpTarget SnmpTarget
        {
            get
            {
                // The target is filled only when it exists, has no InetAddress yet and IpAddress
                // resolves to a non-null value. IpAddress is read twice here, so a host name is
                // resolved twice. An unresolvable host leaves the target without an address, and
                // the lookup is tried again on the next read.
                if (_snmpParams != null && _snmpParams.InetAddress == null && IpAddress != null)
                    _snmpParams.SetAddress(IpAddress);

                return _snmpParams;
            }
            set { _snmpParams = value; }
        }

        [DataMember]
        public AdditionalParams AdditionalParams
        {
            get { return _additionalParams; }
            set { this._additionalParams = value; }
        }

        [DataMember]
        public string IpAddress
        {
            // The stored value is kept as given and the getter returns its resolved form. A host
            // name set here is therefore read back, and serialized, as an IP string, or as null
            // when it cannot be resolved.
            get { return EnsureIpAddress(_ipAddress); }
            set { this._ipAddress = value; }
        }

        [DataMember]
        public string HostName
        {
            get { return _hostName; }
            set { this._hostName = value; }
        }

        public override string ToString()
        {
            string result = string.Empty;
            result += "IPAddress: " + this.IpAddress + Environment.NewLine;

            if (this.LoginParams == null)
                result += "LoginParams: null" + Environment.NewLine;
            else
                result += "LoginParams: " + this.LoginParams.ToString() + Environment.NewLine;

            // This null test already runs the lazy getter, so the address fill happens here and
            // the later reads print the filled InetAddress.
            if (this.SnmpTarget == null)
            {
                result += "SnmpTarget: null" + Environment.NewLine;
            }
            else
            {
                result += "SnmpTarget: " + Environment.NewLine;
                result += "AuthProtocol: " + this.SnmpTarget.AuthProtocol.ToString() + Environment.NewLine;
                result += "Domain: " + this.SnmpTarget.Domain + Environment.NewLine;
                // Any exception from HostAddress is swallowed and only that line is left out; the
                // dump goes on with the remaining fields.
                try
                {
                    result += "HostAddress: " + this.SnmpTarget.HostAddress + Environment.NewLine;
                }
                catch
                {
                }

                // Null-conditional, so a target still lacking an address prints an empty value.
                result += "InetAddress: " + this.SnmpTarget.InetAddress?.ToString() + Environment.NewLine;
                result += "Level: " + this.SnmpTarget.Level.ToString() + Environment.NewLine;
                result += "Netmask: " + this.SnmpTarget.Netmask + Environment.NewLine;
                result += "Password: " + this.SnmpTarget.Password + Environment.NewLine;
                result += "Port: " + this.SnmpTarget.Port.ToString() + Environment.NewLine;
                result += "PrivProtocol: " + this.SnmpTarget.PrivProtocol.ToString() + Environment.NewLine;
                result += "Protocol: " + this.SnmpTarget.Protocol.ToString() + Environment.NewLine;
                result += "ReadCommunity: " + this.SnmpTarget.ReadCommunity + Environment.NewLine;
                result += "ReceiveBufferSize: " + this.SnmpTarget.ReceiveBufferSize.ToString() + Environment.NewLine;
                result += "Retry: " + this.SnmpTarget.Retry.ToString() + Environment.NewLine;
                result += "Timeout: " + this.SnmpTarget.Timeout.ToString() + Environment.NewLine;
                result += "User: " + this.SnmpTarget.User + Environment.NewLine;
                result += "WriteCommunity: " + this.SnmpTarget.WriteCommunity + Environment.NewLine;
            }
            if (this.AdditionalParams == null)
                result += "AdditionalParams: null" + Environment.NewLine;
            else
                result += "AdditionalParams: " + this.AdditionalParams?.ToString() + Environment.NewLine;

            return result;
        }

        /// <summary>
        /// Returns the literal address if it parses as IP, otherwise the first DNS result,
        /// otherwise null. Dns.GetHostEntry can throw for unknown hosts; that SocketException is
        /// caught here and null is returned.
        /// </summary>
        private string EnsureIpAddress(string address)
        {
            IPAddress addr = null;

            // A null input returns before any parsing or DNS call, which also makes SnmpTarget's
            // getter skip the fill.
            if (address == null)
                return null;

            if (!IPAddress.TryParse(address, out addr))
            {
                // Try to resolve assuming that address value is a hostname
                IPHostEntry hostEntry = null;
                try
                {
                    hostEntry = Dns.GetHostEntry(address);
                }
                catch (SocketException)
                {
                    // Only SocketException is handled; any other exception from GetHostEntry
                    // reaches whoever read IpAddress.
                    hostEntry = null;
                }
                if (hostEntry != null && hostEntry.AddressList != null && hostEntry.AddressList.Length > 0)
                {
                    // Logs every resolved address at debug level. Which one is returned depends
                    // only on the resolver's order, so a host with both IPv6 and IPv4 entries may
                    // yield either family.
                    foreach (IPAddress ipAddr in hostEntry.AddressList)
                    {
                        _log.Debug("ensureIpAddress: " + address + " => " + ipAddr.ToString());
                    }

                    addr = hostEntry.AddressList[0];
                }
                else
                {
                    _log.Debug("ensureIpAddress: IP address cannot be resolved from host name: " + address);
                }
            }

            return addr?.ToString();
        }
    }
}
