using System;
using System.Collections;
using System.Threading;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Device.Controllers.DeviceController;
using Controller = Fenvevo.Device.Controllers.DeviceController.DeviceController;

namespace Fenvevo.Device.Controllers.RestartDeviceController
{
    /// <summary>
    /// Restarts a device or its network.
    /// </summary>
    public interface IRestartDeviceController
    {
        void RestartDevice();

        void RestartNetwork();
    }

    /// <summary>
    /// Restarts a device over its device control service, and checks over SNMP that it came back.
    /// </summary>
    public class RestartDeviceController : IRestartDeviceController
    {
        private const string SerialNumberOid = "1.3.6.1.2.1.43.5.1.1.17.1";
        private static readonly TimeSpan RestartTimeout = TimeSpan.FromMinutes(5);
        private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(2);

        private readonly Controller controller;

        private RestartDeviceController(Controller controller)
        {
            this.controller = controller;
        }

        public static IRestartDeviceController GetRestartDeviceController(string modelName, AdaptorParams adaptorParams)
        {
            return new RestartDeviceController((Controller)Controller.GetController(modelName, adaptorParams));
        }

        public void RestartDevice()
        {
            controller.Restart(false);
        }

        public void RestartNetwork()
        {
            controller.Restart(true);
        }

        /// <summary>
        /// Polls the device until it answers again with the same serial number; after a device
        /// restart (notSilentOffline) its up time must also have begun after startTime (UTC).
        /// False when that does not happen within five minutes.
        /// </summary>
        public static bool CheckRestartResult(DateTime startTime, bool notSilentOffline, SnmpParams snmpParams, string serialNumber)
        {
            var targetInfo = snmpParams.ToHashtable(new Hashtable());
            var deadline = DateTime.UtcNow + RestartTimeout;
            while (DateTime.UtcNow < deadline)
            {
                Thread.Sleep(PollInterval);
                try
                {
                    var serial = Controller.GetSnmpValue(targetInfo, SerialNumberOid);
                    if (serialNumber != null && (serial == null || serial.ToString() != serialNumber))
                    {
                        continue;
                    }
                    var upTime = Controller.GetSnmpValue(targetInfo, Controller.UpTimeOid);
                    // The up time is in hundredths of a second.
                    if (!notSilentOffline || (upTime != null && DateTime.UtcNow.AddMilliseconds(-10.0 * (uint)upTime.Num) >= startTime))
                    {
                        return true;
                    }
                }
                catch (DeviceControllerTimeoutException)
                {
                    // The device does not answer while it restarts.
                }
            }
            return false;
        }
    }
}
