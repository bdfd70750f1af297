using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models.Exceptions;
using TELBELIA.DRTool.Domain.Discovery;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// Firmware files and upgrades through FirmwareController and FirmwareUpgradeService, against the
    /// stand-in devices of stubs/device (127.0.0.2 a JALROVIK MF 4050ci, 127.0.0.3 a JALROVIK P 2140dn;
    /// nothing answers on 127.0.0.9), which build-and-test.sh starts.
    /// </summary>
    public class FirmwareUpgradeTests
    {
        private const string BothModels = "JALROVIK MF 4050ci, JALROVIK P 2140dn";

        private static FirmwareUpgradeModel Device(string address, string model)
        {
            var targetInfo = new Hashtable
            {
                { "address", address }, { "snmp-version", ProtocolVersion.SNMP_VERSION_V2c }, { "snmp-port", 161 },
                { "snmp-readcomm", "public" }, { "snmp-writecomm", "private" }, { "snmp-timeout", 1 }, { "snmp-retry", 0 }
            };
            return new FirmwareUpgradeModel(new DiscoveredDeviceModel
            {
                ModelName = model, AbsoluteModelName = "JALROVIK " + model, BrandName = "Jalrovik", IpAddress = address,
                HostName = "", SerialNumber = "SN-" + address, Properties = new Hashtable { { "target-info", targetInfo } }
            });
        }

        private static Firmware Read(string content)
        {
            string fileName = Path.GetTempFileName();
            File.WriteAllText(fileName, content);
            return FirmwareController.GetController().GetFirmware(new UpgradeSource(fileName));
        }

        /// <summary>
        /// A firmware file with new versions (different in each run) of System and Engine.
        /// </summary>
        private static Firmware NewFirmware(string models)
        {
            int build = Environment.TickCount & 0x3FF;
            return Read("JALROVIK-FIRMWARE\ntype=WISECORE3\nmodel=" + models + "\ncategory=System:Engine\n"
                + $"version=2X0_S000.003.{build}:2X0_1000.003.{build}\n\nimage");
        }

        /// <summary>
        /// Upgrades the devices and returns the finish events once there is one per device.
        /// </summary>
        private static List<UpgradeEventArgs> Upgrade(List<FirmwareUpgradeModel> devices, Firmware firmware)
        {
            var finished = new List<UpgradeEventArgs>();
            var done = new ManualResetEventSlim();
            EventHandler<UpgradeEventArgs> onFinish = (sender, e) =>
            {
                lock (finished)
                {
                    finished.Add(e);
                    if (finished.Count == devices.Count)
                        done.Set();
                }
            };
            FirmwareUpgradeService.Instance.OnUpgradeFinish += onFinish;
            FirmwareUpgradeService.Instance.UpgradeDevices(devices, firmware);
            done.Wait(TimeSpan.FromSeconds(90));
            SpinWait.SpinUntil(() => !FirmwareUpgradeService.Instance.AreAnyUpgradesInProgress, TimeSpan.FromSeconds(10));
            FirmwareUpgradeService.Instance.OnUpgradeFinish -= onFinish;
            return finished;
        }

        private static string DeviceVersion(FirmwareUpgradeModel device, Firmware firmware)
        {
            string version;
            Assert.True(FirmwareUpgradeService.Instance.IsDeviceMatchesWithFirmware(device, firmware, out version));
            return version;
        }

        [Fact]
        public void GetFirmwareReadsTheHeaderAndTheImageAndRefusesOtherFiles()
        {
            string content = "JALROVIK-FIRMWARE\r\ntype=WISECORE3\r\nmodel=" + BothModels + "\r\ncategory=Fax:Fax\r\nversion=2V4_F000.001:2V4_F100.002\r\n"
                + "reset-version=\r\ncomp-logic=text\r\n\r\n\u0001image";
            Firmware firmware = Read(content);

            Assert.Equal(FirmwareStatus.OK, firmware.Status);
            Assert.Equal("WISECORE3", firmware.Type);
            Assert.Equal(BothModels, firmware.Model);
            Assert.Equal("Fax:Fax", firmware.Category);
            Assert.Equal("2V4_F000.001:2V4_F100.002", firmware.Version);
            Assert.Equal("", firmware.ResetVersion);
            Assert.Equal("text", firmware.CompLogic);
            Assert.Equal(content.Length, firmware.Image.Length);
            // Not a firmware file, a header without its versions for each component, no file at all.
            Assert.Equal(FirmwareStatus.FormatError, Read("type=WISECORE3\nmodel=x\ncategory=System\nversion=1\n\nimage").Status);
            Assert.Equal(FirmwareStatus.FormatError, Read("JALROVIK-FIRMWARE\ntype=WISECORE3\nmodel=x\ncategory=System:Engine\nversion=1\n\n").Status);
            Assert.Equal(FirmwareStatus.FileError, FirmwareController.GetController().GetFirmware(new UpgradeSource("/nonexistent/fw.bin")).Status);
        }

        [Fact]
        public void CompareFirmwareVersionTellsSameOlderAndNewerDevices()
        {
            FirmwareUpgradeService service = FirmwareUpgradeService.Instance;

            Assert.Equal(0, service.CompareFirmwareVersion("number", "2V4_S000.002.147:2V4_1000.001.066", "2V4_S000.002.147:2V4_1000.001.066"));
            Assert.True(service.CompareFirmwareVersion("number", "2V4_S000.002.147:2V4_1000.001.066", "2V4_S000.002.200:2V4_1000.001.066") < 0);
            // A device newer in any one component is newer.
            Assert.True(service.CompareFirmwareVersion("number", "2V4_S000.002.147:2V4_1000.001.066", "2V4_S000.002.200:2V4_1000.001.001") > 0);
            // Numbers compare by value, text as text.
            Assert.True(service.CompareFirmwareVersion("number", "1.10", "1.9") > 0);
            Assert.True(service.CompareFirmwareVersion("text", "1.10", "1.9") < 0);
        }

        [Fact]
        public void OnlyDevicesOfTheFirmwaresModelWithAllItsComponentsMatch()
        {
            Firmware firmware = NewFirmware(BothModels);
            FirmwareUpgradeService service = FirmwareUpgradeService.Instance;
            string version;

            Assert.Equal(2, DeviceVersion(Device("127.0.0.3", "P 2140dn"), firmware).Split(':').Length);
            Assert.False(service.IsDeviceMatchesWithFirmware(Device("127.0.0.3", "P 2140dn"), NewFirmware("JALROVIK MF 4050ci"), out version));
            // The P 2140dn has no panel component.
            Firmware panel = Read("JALROVIK-FIRMWARE\ntype=WISECORE3\nmodel=" + BothModels + "\ncategory=Panel\nversion=2X0_7F00.003.001\n\n");
            Assert.False(service.IsDeviceMatchesWithFirmware(Device("127.0.0.3", "P 2140dn"), panel, out version));
            Assert.Throws<ConnectException>(() => service.IsDeviceMatchesWithFirmware(Device("127.0.0.9", "P 2140dn"), firmware, out version));
        }

        [Fact]
        public void UpgradeInstallsTheFirmwareOnBothDevicesWhichThenReportItsVersions()
        {
            Firmware firmware = NewFirmware(BothModels);
            var devices = new List<FirmwareUpgradeModel> { Device("127.0.0.2", "MF 4050ci"), Device("127.0.0.3", "P 2140dn") };

            List<UpgradeEventArgs> finished = Upgrade(devices, firmware);

            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, finished.Select(e => e.Address).OrderBy(a => a));
            foreach (UpgradeEventArgs e in finished)
            {
                Assert.Equal(0, e.Result.Result);
                Assert.Equal(new[] { new FirmwareResultKey(e.Address, "System", 0), new FirmwareResultKey(e.Address, "Engine", 1) }, e.Firmware.Results.Keys);
                Assert.All(e.Firmware.Results.Values, r => Assert.Equal(0, r.Result));
            }
            Assert.Equal(firmware.Version, DeviceVersion(devices[0], firmware));
            Assert.Equal(firmware.Version, DeviceVersion(devices[1], firmware));
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerEndsFailedWhileTheOtherSucceeds()
        {
            Firmware firmware = NewFirmware(BothModels);
            var devices = new List<FirmwareUpgradeModel> { Device("127.0.0.9", "MF 4050ci"), Device("127.0.0.3", "P 2140dn") };

            List<UpgradeEventArgs> finished = Upgrade(devices, firmware);

            Assert.Equal(2, finished.Count);
            UpgradeEventArgs failed = finished.Single(e => e.Address == "127.0.0.9");
            Assert.NotEqual(0, failed.Result.Result);
            Assert.All(failed.Firmware.Results.Values, r => Assert.NotEqual(0, r.Result));
            Assert.Equal(0, finished.Single(e => e.Address == "127.0.0.3").Result.Result);
        }

        [Fact]
        public void CancelDoesNotWaitForTheDeviceBeingUpgradedAndLeavesTheWaitingOnesOut()
        {
            Firmware firmware = NewFirmware(BothModels);
            var devices = new List<FirmwareUpgradeModel> { Device("127.0.0.3", "P 2140dn"), Device("127.0.0.2", "MF 4050ci") };
            var events = new List<UpgradeEventArgs>();
            var firstEvent = new ManualResetEventSlim();
            var cancelled = new ManualResetEventSlim();
            // The handler holds the worker until Cancel has returned, as the progress dialog's Invoke does.
            EventHandler<UpgradeEventArgs> handler = (sender, e) =>
            {
                lock (events)
                    events.Add(e);
                firstEvent.Set();
                cancelled.Wait(TimeSpan.FromSeconds(10));
            };
            FirmwareUpgradeService.Instance.OnUpgradeProgress += handler;
            FirmwareUpgradeService.Instance.OnUpgradeFinish += handler;

            FirmwareUpgradeService.Instance.UpgradeDevices(devices, firmware);
            firstEvent.Wait(TimeSpan.FromSeconds(10));
            var watch = Stopwatch.StartNew();
            FirmwareUpgradeService.Instance.CancelUpgrade();
            watch.Stop();
            cancelled.Set();
            SpinWait.SpinUntil(() => !FirmwareUpgradeService.Instance.AreAnyUpgradesInProgress, TimeSpan.FromSeconds(90));
            FirmwareUpgradeService.Instance.OnUpgradeProgress -= handler;
            FirmwareUpgradeService.Instance.OnUpgradeFinish -= handler;

            Assert.True(watch.ElapsedMilliseconds < 1000);
            Assert.False(FirmwareUpgradeService.Instance.AreAnyUpgradesInProgress);
            Assert.Equal(0, events.Single(e => e.Result != null).Result.Result);
            Assert.DoesNotContain(events, e => e.Address == "127.0.0.2");
        }
    }
}
