using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Core.Adaptors.Tcp;
using Fenvevo.Device.Services.SnmpDiscovery;
using TELBELIA.DRTool.BusinessLogic.Discovery.Models;
using TELBELIA.DRTool.Domain.Discovery;

namespace TELBELIA.DRTool.BusinessLogic.Discovery
{
    /// <summary>
    /// Finds the devices the discovery wizard's parameters describe: the targets of the chosen
    /// mode are asked over SNMP with the communication settings, and each device that answers
    /// becomes a DiscoveredDeviceModel whose Properties are what the engine read, with the target
    /// info the later jobs build their adaptor parameters from under "target-info".
    /// </summary>
    public class DiscoveryService
    {
        private static log4net.ILog _log = log4net.LogManager.GetLogger("agent.log");

        private const int SnmpPort = 161;

        /// <summary>
        /// The link-local all-nodes group that IPv6 local network discovery asks.
        /// </summary>
        private const string AllNodesAddress = "ff02::1";

        /// <summary>
        /// Raised on a worker thread for each new device.
        /// </summary>
        public event Action<DiscoveredDeviceModel> DeviceFound;

        /// <summary>
        /// Runs the discovery; a device found twice (by two targets) is given once.
        /// </summary>
        public List<DiscoveredDeviceModel> Discover(DiscoveryParams discoveryParams)
        {
            CommunicationParams settings = discoveryParams.CommunicationSettings;
            var devices = new List<DiscoveredDeviceModel>();
            var engine = new SnmpDiscoveryService(GetDiscoveryInfo(settings).ConvertToDiscoveryAttributes());
            engine.DeviceFound += found =>
            {
                DiscoveredDeviceModel device = ToDeviceModel(found, settings);
                lock (devices)
                {
                    if (devices.Exists(d => d.IpAddress == device.IpAddress))
                        return;
                    devices.Add(device);
                }
                _log.Info("DiscoveryService: found " + device);
                DeviceFound?.Invoke(device);
            };

            foreach (BaseInetAddress addresses in GetAddresses(discoveryParams.DiscoveryMethods))
                engine.Discover(addresses);

            return devices;
        }

        /// <summary>
        /// The SNMP settings: version 1/2c with the communities, or version 3 with the user, whose
        /// level follows the authentication ("MD5", "SHA1") and privacy ("AES", "DES") chosen.
        /// The wizard's timeout is in seconds.
        /// </summary>
        private static SnmpDiscoveryInfo GetDiscoveryInfo(CommunicationParams settings)
        {
            bool auth = settings.AuthMode == "MD5" || settings.AuthMode == "SHA1";
            bool priv = settings.Privacy == "AES" || settings.Privacy == "DES";
            return new SnmpDiscoveryInfo(new Hashtable
            {
                { SnmpTarget.SNMP_VERSION, settings.UserSnmpv3 ? ProtocolVersion.SNMP_VERSION_V3 : ProtocolVersion.SNMP_VERSION_V2c },
                { SnmpTarget.SNMP_PORT, SnmpPort },
                { SnmpTarget.SNMP_TIMEOUT, settings.CommunicationTimeout },
                { SnmpTarget.SNMP_RETRIES, settings.SnmpRetries },
                { SnmpTarget.SNMP_READ_COMMUNITY, settings.ReadCommunity },
                { SnmpTarget.SNMP_WRITE_COMMUNITY, settings.WriteCommunity },
                { SnmpTarget.SNMP_V3_USER, settings.UserName },
                { SnmpTarget.SNMP_V3_PASSWORD, settings.Password },
                { SnmpTarget.SNMP_V3_LEVEL, !auth ? SecLevel.noAuthNoPriv : priv ? SecLevel.authPriv : SecLevel.authNoPriv },
                { SnmpTarget.SNMP_V3_HASH, settings.AuthMode == "MD5" ? AuthProtocol.MD5 : AuthProtocol.SHA },
                { SnmpTarget.SNMP_V3_ENCRYPTION, settings.Privacy == "AES" ? PrivProtocol.S_AES_128 : PrivProtocol.S_DES },
            });
        }

        /// <summary>
        /// The targets of the mode: each address, each range, the first address each host name
        /// resolves to, or the networks of this machine's interfaces that are up, loopback aside
        /// (IPv4: every address of the subnet; IPv6: the all-nodes group of the link).
        /// </summary>
        private static List<BaseInetAddress> GetAddresses(DiscoveryMethods methods)
        {
            var targets = new List<BaseInetAddress>();
            switch (methods.Mode)
            {
                case DiscoveryModeEnum.ByAddress:
                    methods.Addresses?.ForEach(ip => targets.Add(new InetAddressRange(ip, ip)));
                    break;
                case DiscoveryModeEnum.ByRange:
                    methods.IpRanges?.ForEach(range => targets.Add(new InetAddressRange(range.FirstIp, range.LastIp)));
                    break;
                case DiscoveryModeEnum.ByHost:
                    foreach (string host in methods.Hosts ?? new List<string>())
                    {
                        string[] resolved = Fenvevo.Core.Adaptors.Dns.Dns.Resolve(host);
                        if (resolved.Length > 0)
                            targets.Add(new InetAddressRange(resolved[0], resolved[0]));
                        else
                            _log.Info("DiscoveryService: host name cannot be resolved: " + host);
                    }
                    break;
                case DiscoveryModeEnum.LocalNetwork:
                    foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback || adapter.OperationalStatus != OperationalStatus.Up)
                            continue;
                        foreach (UnicastIPAddressInformation unicast in adapter.GetIPProperties().UnicastAddresses)
                        {
                            if (methods.IsIpV4Selected && unicast.Address.AddressFamily == AddressFamily.InterNetwork && unicast.IPv4Mask != null)
                                AddSubnet(targets, unicast.Address, unicast.IPv4Mask);
                            if (methods.IsIpV6Selected && unicast.Address.IsIPv6LinkLocal)
                                targets.Add(new Inet6Address(AllNodesAddress + "%" + unicast.Address.ScopeId, "0.0.0.0"));
                        }
                    }
                    break;
            }
            return targets;
        }

        /// <summary>
        /// Adds the addresses of the subnet, its own network and broadcast addresses aside.
        /// </summary>
        private static void AddSubnet(List<BaseInetAddress> targets, IPAddress address, IPAddress mask)
        {
            uint ip = ToUInt(address), netMask = ToUInt(mask);
            uint network = ip & netMask, broadcast = network | ~netMask;
            if (broadcast - network < 2)
                return;
            targets.Add(new InetAddressRange(ToAddress(network + 1), ToAddress(broadcast - 1)));
        }

        private static uint ToUInt(IPAddress address)
        {
            return (uint)IPAddress.NetworkToHostOrder(BitConverter.ToInt32(address.GetAddressBytes(), 0));
        }

        private static string ToAddress(uint address)
        {
            return new IPAddress(BitConverter.GetBytes(IPAddress.HostToNetworkOrder((int)address))).ToString();
        }

        /// <summary>
        /// The device as the engine read it, with the host name the device layer reads; its target
        /// info also gets the TCP port chosen in the wizard, and the login settings stay in
        /// DiscoveryParams.
        /// </summary>
        private static DiscoveredDeviceModel ToDeviceModel(Hashtable found, CommunicationParams settings)
        {
            var targetInfo = (Hashtable)found[SnmpDiscoveryService.TARGET_INFO];
            targetInfo[TcpParams.TCP_PORT] = settings.TcpIpPort;
            return new DiscoveredDeviceModel
            {
                ModelName = (string)found[SnmpDiscoveryService.MODEL_NAME],
                AbsoluteModelName = (string)found[SnmpDiscoveryService.ABSOLUTE_MODEL_NAME],
                BrandName = (string)found[SnmpDiscoveryService.BRAND_NAME],
                VendorName = (string)found[SnmpDiscoveryService.BRAND_NAME],
                SerialNumber = (string)found[SnmpDiscoveryService.SERIAL_NUMBER],
                MacAddress = (string)found[SnmpDiscoveryService.MAC_ADDRESS],
                HostName = DevicePropertiesHelper.GetHostName((string)found[SnmpDiscoveryService.ABSOLUTE_MODEL_NAME], targetInfo),
                IpAddress = (string)targetInfo["address"],
                DiscoveryParams = settings,
                Properties = found,
            };
        }
    }
}
