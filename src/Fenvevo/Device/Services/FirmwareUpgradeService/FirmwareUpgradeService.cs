using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Ftp;
using Fenvevo.Core.Models;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.FirmwareController;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models;
using Fenvevo.Device.Services.FirmwareUpgradeService.Models.Exceptions;
using log4net;
using TELBELIA.DeviceSettingsCore;
using TELBELIA.DRTool.Resources;
using DeviceControllerFactory = Fenvevo.Device.Controllers.DeviceController.DeviceController;

namespace Fenvevo.Device.Services.FirmwareUpgradeService
{
    /// <summary>
    /// Checks devices against a firmware and upgrades them: the image goes to the device's FTP
    /// server, the device installs it, and the versions it then reports are compared with the
    /// firmware's. Devices are upgraded one after another on a worker thread, which raises the
    /// events: progress events, then exactly one finish event per device it started.
    /// </summary>
    public class FirmwareUpgradeService
    {
        private static readonly TimeSpan VerifyTimeout = TimeSpan.FromSeconds(60);
        private static readonly TimeSpan VerifyInterval = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Property ids of the versions a device reports per component; a component that occurs
        /// twice in a firmware (dual fax) takes the second id for its second occurrence.
        /// </summary>
        private static readonly Dictionary<string, int[]> VersionProperties = new Dictionary<string, int[]>
        {
            { "System", new[] { 5301 } },
            { "Engine", new[] { 5302 } },
            { "Panel", new[] { 5303 } },
            { "Network Interface", new[] { 5304 } },
            { "Fax", new[] { 5311, 5312 } },
            { "Color Table", new[] { 5315 } },
            { "Color Table 2", new[] { 5319 } }
        };

        private readonly ILog log = LogManager.GetLogger("fenvevo.log");
        private readonly object locker = new object();
        private CancellationTokenSource cancel = new CancellationTokenSource();
        private int running;

        public static FirmwareUpgradeService Instance { get; } = new FirmwareUpgradeService();

        public event EventHandler<UpgradeEventArgs> OnUpgradeProgress;

        public event EventHandler<UpgradeEventArgs> OnUpgradeFinish;

        public bool AreAnyUpgradesInProgress
        {
            get
            {
                lock (locker)
                {
                    return running > 0;
                }
            }
        }

        /// <summary>
        /// The generation the model data gives the device's model; Unknown when it gives none.
        /// </summary>
        public static DeviceGeneration GetDeviceGeneration(string absoluteModelName, string ipAddress)
        {
            return DeviceControllerFactory.GetController(absoluteModelName, new AdaptorParams(ipAddress)).GetDeviceGeneration(absoluteModelName);
        }

        /// <summary>
        /// True when the firmware is made for the device's model and the device reports a version
        /// for each of its components; deviceVersion gets those versions, ':'-separated.
        /// A device that does not answer throws ConnectException.
        /// </summary>
        public bool IsDeviceMatchesWithFirmware(FirmwareUpgradeModel device, Firmware firmware, out string deviceVersion)
        {
            deviceVersion = null;
            bool modelMatches = firmware.Model.Split(',').Select(m => m.Trim()).Any(m =>
                string.Equals(m, device.AbsoluteModelName, StringComparison.OrdinalIgnoreCase) || string.Equals(m, device.ModelName, StringComparison.OrdinalIgnoreCase));
            string[] versions = modelMatches ? ReadVersions(device, firmware) : null;
            if (versions == null)
            {
                return false;
            }
            deviceVersion = string.Join(":", versions);
            return true;
        }

        /// <summary>
        /// Compares the device's versions with the firmware's, component by component: above 0 when
        /// the device runs a newer version of any component, 0 when it runs the same ones, below 0
        /// otherwise. compLogic "text" compares versions as text; else the numbers in them compare
        /// by value.
        /// </summary>
        public int CompareFirmwareVersion(string compLogic, string deviceVersion, string firmwareVersion)
        {
            string[] device = deviceVersion.Split(':');
            string[] firmware = firmwareVersion.Split(':');
            bool same = device.Length == firmware.Length;
            for (int i = 0; i < Math.Min(device.Length, firmware.Length); i++)
            {
                int result = compLogic == "text" ? string.CompareOrdinal(device[i], firmware[i]) : CompareNumbers(device[i], firmware[i]);
                if (result > 0)
                {
                    return 1;
                }
                same &= result == 0;
            }
            return same ? 0 : -1;
        }

        /// <summary>
        /// Starts upgrading the devices and returns at once.
        /// </summary>
        public void UpgradeDevices(List<FirmwareUpgradeModel> devices, Firmware firmware)
        {
            CancellationToken token;
            lock (locker)
            {
                running++;
                token = cancel.Token;
            }
            var queue = new List<FirmwareUpgradeModel>(devices);
            var worker = new Thread(() =>
            {
                try
                {
                    foreach (FirmwareUpgradeModel device in queue.TakeWhile(d => !token.IsCancellationRequested))
                    {
                        Upgrade(device, firmware);
                    }
                }
                finally
                {
                    lock (locker)
                    {
                        running--;
                    }
                }
            });
            worker.IsBackground = true;
            worker.Name = "FirmwareUpgrade";
            worker.Start();
        }

        /// <summary>
        /// Devices not started yet are left out; a device being upgraded completes. Does not wait.
        /// </summary>
        public void CancelUpgrade()
        {
            lock (locker)
            {
                cancel.Cancel();
                cancel = new CancellationTokenSource();
            }
        }

        private void Upgrade(FirmwareUpgradeModel device, Firmware firmware)
        {
            FtpParams target = null;
            string[] versions = null;
            string failure = StringResource.UpgradeFailed;
            try
            {
                target = device.AdaptorParams.AdaptorFtpParams;
                Raise(OnUpgradeProgress, new UpgradeEventArgs(device, target, firmware, 0, StringResource.UpgradeStarted, null));
                int status = AdaptorFactory.Instance.GetFtpAdaptor().Put(target, firmware.Image, firmware.FileName);
                if (status == FtpData.FTP_SUCCESS)
                {
                    Raise(OnUpgradeProgress, new UpgradeEventArgs(device, target, firmware, 50, StringResource.SendingFirmwareFileOK, null));
                    Raise(OnUpgradeProgress, new UpgradeEventArgs(device, target, firmware, 75, StringResource.VerifyingResults, null));
                    versions = VerifyVersions(device, firmware);
                    failure = versions == null ? StringResource.NoResponse : StringResource.VersionCheckFailed;
                }
                else if (status == FtpData.FTP_AUTHENTICATIONERROR)
                {
                    failure = StringResource.AuthenticationError;
                }
            }
            catch (Exception ex)
            {
                log.Error("FirmwareUpgradeService: upgrade of " + device.IpAddress + " failed", ex);
            }

            var results = new Dictionary<FirmwareResultKey, UpgradeResult>();
            string[] categories = firmware.Categories;
            string[] firmwareVersions = firmware.Versions;
            for (int i = 0; i < categories.Length; i++)
            {
                results[new FirmwareResultKey(device.IpAddress, categories[i], i)] = versions != null && versions[i] == firmwareVersions[i]
                    ? new UpgradeResult(0, StringResource.Succeeded)
                    : new UpgradeResult(1, failure);
            }
            UpgradeResult result = results.Values.FirstOrDefault(r => r.Result != 0) ?? new UpgradeResult(0, StringResource.Succeeded);
            Raise(OnUpgradeFinish, new UpgradeEventArgs(device, target, firmware.WithResults(results), 100, null, result));
        }

        /// <summary>
        /// Reads the device's versions until they are the firmware's or the time is up; null when
        /// the device never answered.
        /// </summary>
        private static string[] VerifyVersions(FirmwareUpgradeModel device, Firmware firmware)
        {
            string[] versions = null;
            DateTime deadline = DateTime.UtcNow + VerifyTimeout;
            while (true)
            {
                try
                {
                    versions = ReadVersions(device, firmware) ?? versions;
                }
                catch (ConnectException)
                {
                }
                if ((versions != null && versions.SequenceEqual(firmware.Versions)) || DateTime.UtcNow >= deadline)
                {
                    return versions;
                }
                Thread.Sleep(VerifyInterval);
            }
        }

        /// <summary>
        /// The versions the device reports for the firmware's components; null when it reports
        /// none for one of them.
        /// </summary>
        private static string[] ReadVersions(FirmwareUpgradeModel device, Firmware firmware)
        {
            IDeviceController controller = DeviceControllerFactory.GetController(device.AbsoluteModelName, device.AdaptorParams);
            string[] categories = firmware.Categories;
            var versions = new string[categories.Length];
            for (int i = 0; i < categories.Length; i++)
            {
                int[] ids;
                int occurrence = categories.Take(i).Count(c => c == categories[i]);
                if (!VersionProperties.TryGetValue(categories[i], out ids) || occurrence >= ids.Length)
                {
                    return null;
                }
                try
                {
                    versions[i] = controller.GetStringProperty(ids[occurrence]);
                }
                catch (Exception ex) when (ex is DeviceControllerTimeoutException || ex is TorlelinDeviceControllerTimeoutException)
                {
                    throw new ConnectException(ex.Message, ex);
                }
                if (versions[i] == null)
                {
                    return null;
                }
            }
            return versions;
        }

        /// <summary>
        /// Compares two versions part by part, the numbers in them by value.
        /// </summary>
        private static int CompareNumbers(string device, string firmware)
        {
            string[] deviceParts = Regex.Split(device, @"(\d+)");
            string[] firmwareParts = Regex.Split(firmware, @"(\d+)");
            for (int i = 0; i < Math.Min(deviceParts.Length, firmwareParts.Length); i++)
            {
                int result = i % 2 == 1
                    ? decimal.Parse(deviceParts[i]).CompareTo(decimal.Parse(firmwareParts[i]))
                    : string.CompareOrdinal(deviceParts[i], firmwareParts[i]);
                if (result != 0)
                {
                    return result;
                }
            }
            return deviceParts.Length.CompareTo(firmwareParts.Length);
        }

        private void Raise(EventHandler<UpgradeEventArgs> handler, UpgradeEventArgs args)
        {
            try
            {
                handler?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                log.Error("FirmwareUpgradeService: event handler failed", ex);
            }
        }
    }
}
