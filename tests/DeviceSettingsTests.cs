using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DeviceSettings.Models;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.DeviceController.Types;
using Fenvevo.Device.Services.DeviceSettings.Models;
using TELBELIA.DeviceSettings.Controllers;
using TELBELIA.DeviceSettings.Models;
using TELBELIA.DRTool.BusinessLogic.Discovery;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Domain.Discovery;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// The device-settings jobs through DeviceSettingsWorkerController against the stand-in devices of
    /// stubs/device (SNMP and SOAP), found as the discovery wizard finds them: 127.0.0.2 is an MFP,
    /// 127.0.0.3 a printer without the wireless and certificate hash settings.
    /// </summary>
    public class DeviceSettingsTests
    {
        private readonly DeviceSettingsWorkerController controller = new DeviceSettingsWorkerController();

        private static DiscoveredDeviceModel Discover(string address)
        {
            var discoveryParams = new DiscoveryParams();
            discoveryParams.DiscoveryMethods.Mode = DiscoveryModeEnum.ByAddress;
            discoveryParams.DiscoveryMethods.Addresses = new List<string> { address };
            discoveryParams.CommunicationSettings = new CommunicationParams
            {
                TcpIpPort = 9100, CommunicationTimeout = 5, SnmpRetries = 0,
                UserSnmpV1V2 = true, ReadCommunity = "public", WriteCommunity = "private",
            };
            return new DiscoveryService().Discover(discoveryParams).Single();
        }

        private static string NewAddress()
        {
            var random = new Random();
            return "198.51." + random.Next(1, 255) + "." + random.Next(1, 255);
        }

        [Fact]
        public void GetSettingsGivesTheDevicesValuesAndWhatItSupports()
        {
            DiscoveredDeviceModel printer = Discover("127.0.0.3");
            IDeviceController device = DeviceController.GetController(printer.ModelName, new AdaptorParamsHelper().GetAdaptorParams(printer));

            GetSettingsOperationResult result = controller.GetSettings(printer);

            var tls = (TSLVesrion)((RequestResult)device.GetProperty(10208)).getValue();
            ClientTlsVersion shownTls = result.NetworkSettings.SecuritySettings.ClientTlsVersion;
            Assert.Equal(((RequestResult)device.GetProperty(10004)).getValue().ToString() == "ON", result.NetworkSettings.Ipv4Settings.DhcpOn);
            Assert.Equal(((RequestResult)device.GetProperty(10026)).StringValue, result.NetworkSettings.Ipv6Settings.DnsPrimary ?? string.Empty);
            Assert.Equal(new[] { tls.Ssl3 == "On", tls.Tls1 == "On", tls.Tls2 == "On" }, new[] { shownTls.Ssl, shownTls.TlsFirst, shownTls.TlsSecond });
            Assert.Null(result.NetworkSettings.Ipv4Settings.WirelessDhcpOn);
            Assert.Null(result.NetworkSettings.SecuritySettings.CertificateHash);
            Assert.True(result.SupportedSetting.Security.CertificateVerification);
            Assert.False(result.SupportedSetting.Security.CertificateHash);
        }

        [Fact]
        public void TwoValuesSetAreReadBack()
        {
            DiscoveredDeviceModel device = Discover("127.0.0.2");
            string dns = NewAddress();
            var settings = new NetworkSettings
            {
                Ipv4Settings = new IpvSettings { DnsPrimary = dns, DnsPrimarySpecified = true },
                SecuritySettings = new SecuritySettings { ClientHash = new HashMode { ShaOne = true, ShaTwo = true } },
            };

            SetSettingsOperationResult set = controller.SetDeviceSettings(device, settings);
            NetworkSettings read = controller.GetSettings(device).NetworkSettings;

            Assert.Equal(new[] { OperationDetailedStatus.Empty, OperationDetailedStatus.Empty }, new[] { set.SetResult[10012], set.SetResult[10209] });
            Assert.Equal(dns, read.Ipv4Settings.DnsPrimary);
            Assert.True(read.SecuritySettings.ClientHash.ShaOne && read.SecuritySettings.ClientHash.ShaTwo);
        }

        [Fact]
        public void InvalidIpv4AddressIsRefusedBeforeSending()
        {
            DiscoveredDeviceModel device = Discover("127.0.0.2");
            var settings = new NetworkSettings { Ipv4Settings = new IpvSettings { DnsSecondary = "300.1.2.3", DnsSecondarySpecified = true } };

            SetSettingsOperationResult set = controller.SetDeviceSettings(device, settings);

            Assert.Equal(OperationDetailedStatus.ValueRangeIsNotCorrect, Assert.Single(set.SetResult).Value);
            Assert.NotEqual("300.1.2.3", controller.GetSettings(device).NetworkSettings.Ipv4Settings.DnsSecondary);
            var bracketed = new NetworkSettings { Ipv4Settings = new IpvSettings { DnsPrimary = "[192.0.2.53]", DnsPrimarySpecified = true } };
            Assert.Equal(OperationDetailedStatus.ValueRangeIsNotCorrect, Assert.Single(controller.SetDeviceSettings(device, bracketed).SetResult).Value);
        }

        [Fact]
        public void TwoDevicesOfferOnlyTheSettingsBothSupport()
        {
            var devices = new[] { Discover("127.0.0.2"), Discover("127.0.0.3") };
            var progress = new ConcurrentDictionary<string, DeviceSettingOperationProgress>();

            NetworkSettingsSupport mfp = controller.GetSupportedProperties(devices.Take(1), 1);
            NetworkSettingsSupport both = controller.GetSupportedProperties(devices, 2, (serialNumber, state) => progress[serialNumber] = state);

            Assert.True(mfp.Ipv4.WirelessDhcpOn && mfp.Ipv6.WirelessDhcpOn && mfp.Security.CertificateHash);
            Assert.False(both.Ipv4.WirelessDhcpOn || both.Ipv6.WirelessDhcpOn || both.Security.CertificateHash);
            Assert.True(both.Ipv4.DnsPrimary && both.Ipv6.DhcpOn && both.Security.CertificateVerification && both.Security.ClientTlsVersion);
            Assert.Equal(new[] { DeviceSettingOperationProgress.Success, DeviceSettingOperationProgress.Success }, progress.Values);
        }

        [Fact]
        public void ChangeThatNeedsARestartRestartsTheDevice()
        {
            DiscoveredDeviceModel device = Discover("127.0.0.2");
            var settings = new NetworkSettings { Ipv4Settings = new IpvSettings { DnsSecondary = NewAddress(), DnsSecondarySpecified = true } };
            DateTime start = DateTime.UtcNow;

            SetSettingsOperationResult result = controller.SetDeviceSettings(device, settings);
            controller.RestartDevice(device, settings, result);

            // The device comes back after a few seconds; its up time then counts from after the change.
            bool restarted = false;
            for (int i = 0; i < 30 && !restarted; i++, Thread.Sleep(500))
            {
                SnmpData upTime = AdaptorFactory.Instance.GetSnmpAdaptor().SendGet(new SnmpTarget((Hashtable)device.Properties["target-info"]), "1.3.6.1.2.1.1.3.0");
                restarted = upTime.ToValue(0).Num / 100.0 < (DateTime.UtcNow - start).TotalSeconds;
            }
            Assert.True(result.AttemptedRestart);
            Assert.Equal(OperationUiStatus.Success, result.RestartResult);
            Assert.True(restarted);
        }
    }
}
