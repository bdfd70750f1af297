using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Device.Services.SnmpDiscovery;
using TELBELIA.DRTool;
using TELBELIA.DRTool.BusinessLogic.Discovery;
using TELBELIA.DRTool.Domain.Discovery;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// Discovery from the wizard's parameters through the SNMP discovery engine, against the stand-in
    /// devices of stubs/device (127.0.0.2, which also answers as localhost, and 127.0.0.3).
    /// </summary>
    public class DiscoveryTests
    {
        private static DiscoveryParams Params(DiscoveryModeEnum mode, params string[] addresses)
        {
            var discoveryParams = new DiscoveryParams();
            discoveryParams.DiscoveryMethods.Mode = mode;
            discoveryParams.DiscoveryMethods.Addresses = addresses.ToList();
            discoveryParams.DiscoveryMethods.Hosts = addresses.ToList();
            discoveryParams.CommunicationSettings = new CommunicationParams
            {
                TcpIpPort = 9100, CommunicationTimeout = 5, SnmpRetries = 0,
                UserSnmpV1V2 = true, ReadCommunity = "public", WriteCommunity = "private",
            };
            return discoveryParams;
        }

        private static List<DiscoveredDeviceModel> Discover(DiscoveryParams discoveryParams)
        {
            return new DiscoveryService().Discover(discoveryParams).OrderBy(d => d.IpAddress).ToList();
        }

        [Fact]
        public void RangeFindsBothDevicesWithWhatTheyReport()
        {
            DiscoveryParams discoveryParams = Params(DiscoveryModeEnum.ByRange);
            discoveryParams.DiscoveryMethods.IpRanges = new List<IpRange> { new IpRange("127.0.0.2", "127.0.0.3") };

            List<DiscoveredDeviceModel> devices = Discover(discoveryParams);

            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, devices.Select(d => d.IpAddress));
            DiscoveredDeviceModel first = devices[0];
            Assert.Equal("MF 4050ci", first.ModelName);
            Assert.Equal("JALROVIK MF 4050ci", first.AbsoluteModelName);
            Assert.Equal("Jalrovik", first.BrandName);
            Assert.Equal("Jalrovik", first.VendorName);
            Assert.Equal("JRV4X05002", first.SerialNumber);
            Assert.Equal("02:4A:52:40:50:02", first.MacAddress);
            Assert.Equal("mfp-4050-lobby", first.HostName);
            Assert.Equal(new object[] { "P 2140dn", "JRV2P14003", "02:4A:52:21:40:03" },
                new object[] { devices[1].ModelName, devices[1].SerialNumber, devices[1].MacAddress });
        }

        [Fact]
        public void AddressListGivesEachAnsweringDeviceOnce()
        {
            List<DiscoveredDeviceModel> devices = Discover(Params(DiscoveryModeEnum.ByAddress, "127.0.0.3", "127.0.0.9", "127.0.0.3"));

            Assert.Equal("JRV2P14003", Assert.Single(devices).SerialNumber);
        }

        [Fact]
        public void WrongCommunityFindsNoDevice()
        {
            DiscoveryParams discoveryParams = Params(DiscoveryModeEnum.ByAddress, "127.0.0.2");
            discoveryParams.CommunicationSettings.ReadCommunity = "not-the-community";

            Assert.Empty(Discover(discoveryParams));
        }

        [Fact]
        public void HostNameIsResolvedToTheDevice()
        {
            DiscoveredDeviceModel device = Assert.Single(Discover(Params(DiscoveryModeEnum.ByHost, "localhost")));

            Assert.Equal("127.0.0.1", device.IpAddress);
            Assert.Equal("JRV4X05002", device.SerialNumber);
        }

        [Fact]
        public void V3UserWithAuthenticationAndPrivacyFindsTheDevice()
        {
            DiscoveryParams discoveryParams = Params(DiscoveryModeEnum.ByAddress, "127.0.0.3");
            CommunicationParams settings = discoveryParams.CommunicationSettings;
            settings.UserSnmpV1V2 = false;
            settings.UserSnmpv3 = true;
            settings.UserName = "drtool";
            settings.Password = "drtool-v3-pass";
            settings.AuthMode = "SHA1";
            settings.Privacy = "AES";

            Assert.Equal("JRV2P14003", Assert.Single(Discover(discoveryParams)).SerialNumber);
        }

        [Fact]
        public void TargetInfoGivesTheParametersOfTheLaterJobs()
        {
            DiscoveryParams discoveryParams = Params(DiscoveryModeEnum.ByAddress, "127.0.0.3");
            DiscoveredDeviceModel device = Assert.Single(Discover(discoveryParams));
            var targetInfo = (Hashtable)device.Properties["target-info"];

            var adaptorParams = new AdaptorParams(targetInfo);
            var target = new SnmpTarget(targetInfo);
            Assert.Equal("http://127.0.0.3:9090", adaptorParams.AdaptorSoapParams.Uri);
            Assert.Equal(9100, adaptorParams.AdaptorTcpParams.Port);
            Assert.Equal(new object[] { 161, "public", "private", 5000, 0 },
                new object[] { target.Port, target.ReadCommunity, target.WriteCommunity, target.Timeout, target.Retry });
            Assert.Equal(OperationStatus.SEC_E_OK, AdaptorFactory.Instance.GetSnmpAdaptor().SendGet(target, "1.3.6.1.2.1.1.1.0").OpStatus);
            Assert.Same(discoveryParams.CommunicationSettings, device.DiscoveryParams);
        }

        /// <summary>
        /// Addresses whose broadcast address is a stand-in, as the all-nodes group of a link is for
        /// the IPv6 local network.
        /// </summary>
        private class StandInBroadcast : BaseInetAddress
        {
            public override string GetFirstIP() { return null; }
            public override string GetLastIP() { return null; }
            public override string GetBroadcastAddress() { return "127.0.0.3"; }
            public override string GetNextIP(string lastIp) { return null; }
        }

        [Fact]
        public void BroadcastAddressIsAskedAndEachResponderRead()
        {
            var engine = new SnmpDiscoveryService(new Hashtable
            {
                { "snmp-discovery:snmp-version", ProtocolVersion.SNMP_VERSION_V2c }, { "snmp-discovery:snmp-port", 161 },
                { "snmp-discovery:snmp-timeout", 1 }, { "snmp-discovery:snmp-retry", 0 }, { "snmp-discovery:snmp-readcomm", "public" },
            });
            var found = new List<Hashtable>();
            engine.DeviceFound += found.Add;

            engine.Discover(new StandInBroadcast());

            Assert.Equal("JRV2P14003", Assert.Single(found)[SnmpDiscoveryService.SERIAL_NUMBER]);
        }

        [Fact]
        public void SecondSearchRefreshesTheMainWindowsRowsWithoutDuplicates()
        {
            using (var form = new MainForm())
            {
                form.Show();
                ListView list = form.Controls.OfType<ListView>().Single();

                form.RunDiscovery(Params(DiscoveryModeEnum.ByAddress, "127.0.0.3"));
                form.RunDiscovery(Params(DiscoveryModeEnum.ByAddress, "127.0.0.2", "127.0.0.3"));

                Assert.Equal(new[] { "127.0.0.3", "127.0.0.2" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.Equal("JRV4X05002", list.Items[1].SubItems[4].Text);
            }
        }
    }
}
