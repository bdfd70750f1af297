/*
 * Reads properties from devices through device controllers chosen by model name, wakes devices up,
 * restarts them and checks whether a device answers an SNMP GET on one OID. Restarting runs in
 * three phases: send the restart command, ping until the device stops answering, then ping until
 * it answers again. GetTargetInfo pulls the "target-info" hashtable out of a discovered device,
 * and both the restart and the SNMP check build their adaptor parameters from it. Host name reads
 * go through GetStringProperty, which retries a request until it returns a non-empty string.
 */
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Threading;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Device.Controllers.DeviceController;
using Fenvevo.Device.Controllers.RestartDeviceController;
using TELBELIA.DRTool.Domain.Discovery;

namespace TELBELIA.DRTool.BusinessLogic
{
    /// <summary>
    /// Get device properties using Device Manager API.
    /// </summary>
    public static class DevicePropertiesHelper
    {
        /// <summary>
        /// Up to 2 attempts for the host name read, with a 100 ms sleep after each failed attempt.
        /// </summary>
        private const int _getPropertyretries = 2;
        private const int _getPropertyInterval = 100;

        /// <summary>
        /// IsConnectionModeSupported reads this OID and looks only at whether the GET succeeds and
        /// returns a value, not at the value itself.
        /// </summary>
        private const string ConnectionModeOid = "1.3.6.1.4.1.1347.42.22.3.5.0";

        /// <summary>
        /// Gets host name of device.
        /// </summary>
        /// <param name="modelName"></param>
        /// <param name="hash"></param>
        /// <returns>Host name of device or null if property is not found.</returns>
        public static string GetHostName(string modelName, Hashtable hash)
        {
            var adaptorParams = new AdaptorParams(hash);
            var decontroller = DeviceController.GetController(modelName, adaptorParams);

            var additionalParams = new Hashtable();
            // Math.Max(3, 5) always gives 5 and Math.Max(15000, 10) always gives 15000, so these
            // entries are fixed values.
            additionalParams["snmp-retry"] = Math.Max(3, 5);
            additionalParams["snmp-timeout"] = Math.Max(15000, 10);
            // Returns null if neither attempt gives a non-empty string.
            return GetStringProperty(decontroller, 0x139D, additionalParams, _getPropertyretries, _getPropertyInterval);
        }

        public static string[] GetAllHttpUrls(string modelName)
        {
            // The controller is built with null adaptor parameters, so the request carries no
            // device address of its own.
            RequestResult reqResult = (RequestResult)
                DeviceController.GetController(modelName, null).GetProperty(0x201C23, null);

            Logger.Log.Debug("RegistrationServiceBase.GetAllHttpUrls(): reqResult.ErrorString = " + reqResult.ErrorString);
            // An error, a missing vector or an empty vector all lead to the null return.
            if (!reqResult.isError() &&
                (reqResult.VectorValue != null) &&
                (reqResult.VectorValue.Count > 0))

                return (string[])reqResult.VectorValue.ToArray(Type.GetType("System.String"));
            else
            {
                Logger.Log.Debug("RegistrationServiceBase.GetAllHttpUrls(): (!reqResult.isError() && reqResult.VectorValue != null && reqResult.VectorValue.Count > 0) == false");
                Logger.Log.Debug("RegistrationService.GetAllHttpUrls(): Result = Empty.");
                // Callers get null, not an empty array, when there are no URLs.
                return null;
            }
        }

        /// <summary>
        /// Wakeup specified device.
        /// </summary>
        /// <param name="deviceIp">Ip device address.</param>
        /// <param name="deviceModel">Device model.</param>
        public static void WakeupDevice(string deviceIp, string deviceModel)
        {
            Logger.Log.DebugFormat("DevicePropertiesHelper.WakeupDevice() {0}, {1}", deviceIp, deviceModel);

            // Any failure is logged and swallowed, so callers cannot tell whether the wakeup
            // worked.
            try
            {
                var adaptorParams = new AdaptorParams(deviceIp);
                var deviceController = DeviceController.GetController(deviceModel, adaptorParams);
                deviceController.WakeUp();
            }
            catch (Exception ex)
            {
                Logger.Log.Error(string.Format("DevicePropertiesHelper.WakeupDevice() {0}, {1} exception: ", deviceIp, deviceModel), ex);
            }
        }

        /// <summary>
        /// Reboot specified device.
        /// </summary>
        /// <param name="device">Discovered device.</param>
        /// <returns>True if device was successfully rebooted.</returns>
        public static bool RestartDevice(DiscoveredDeviceModel device)
        {
            if (device == null)
            {
                Logger.Log.Error("DevicePropertiesHelper.RestartDevice() device=null");

                throw new ArgumentNullException("device");
            }

            // GetTargetInfo runs outside the private overload's try block, so a missing Properties
            // or "target-info" entry throws to the caller instead of returning false.
            return RestartDevice(device.IpAddress, device.AbsoluteModelName, GetTargetInfo(device));
        }

        /// <summary>
        /// Reboot specified device.
        /// </summary>
        /// <param name="deviceIp">Ip device address.</param>
        /// <param name="deviceModel">Device model.</param>
        /// <param name="targetInfo">Device target info.</param>
        /// <returns>True if device was successfully rebooted.</returns>
        private static bool RestartDevice(string deviceIp, string deviceModel, Hashtable targetInfo)
        {
            Logger.Log.DebugFormat("DevicePropertiesHelper.RestartDevice() {0}, {1}", deviceIp, deviceModel);

            try
            {
                // Adaptor parameters come from the target-info hashtable; deviceIp is used only
                // for pinging and logging.
                var adaptorParams = new AdaptorParams(targetInfo);
                var restartController = RestartDeviceController.GetRestartDeviceController(deviceModel, adaptorParams);
                restartController.RestartDevice();

                // PingDevice makes retriesCount - 1 attempts about 1 s apart, so each phase waits
                // roughly 59 s at most.
                var retriesCount = 60;

                // Phase one waits for the device to go down (NoResources or TimedOut). If it never
                // stops answering, the method returns false without waiting for it to come back.
                if (!PingDevice(deviceIp, new IPStatus[] {IPStatus.NoResources, IPStatus.TimedOut}, retriesCount))
                {
                    Logger.Log.DebugFormat("DevicePropertiesHelper.RestartDevice(): error: waitTurnOff=false, {0}, {1}", deviceIp, deviceModel);

                    return false;
                }
                // Phase two waits for a successful reply, meaning the device is back on the
                // network.
                var res = PingDevice(deviceIp, new IPStatus[] { IPStatus.Success }, retriesCount);

                if (res == false)
                {
                    Logger.Log.DebugFormat("DevicePropertiesHelper.RestartDevice(): error: waitTurnOn=false, {0}, {1}", deviceIp, deviceModel);
                }
                // The 5 s pause runs whether or not the device came back, before the result is
                // returned.
                Thread.Sleep(5000);

                return res;
            }
            catch (Exception ex)
            {
                // A failure here, including an exception thrown by Ping.Send, gives false.
                Logger.Log.Error(string.Format("DevicePropertiesHelper.RestartDevice() {0}, {1} exception: ", deviceIp, deviceModel), ex);

                return false;
            }
        }

        /// <summary>
        /// Ping specified device.
        /// </summary>
        /// <param name="ip">Device ip.</param>
        /// <param name="expectedResults">IPStatus when successfully pinged.</param>
        /// <param name="retriesCount">Number of retries.</param>
        /// <returns>True if device is pingable.</returns>
        private static bool PingDevice(string ip, IPStatus[] expectedResults, int retriesCount)
        {
            var sender = new Ping();

            // The loop starts at 1, so retriesCount 60 sends 59 pings; a retriesCount of 1 or less
            // sends none and returns false.
            for (var i = 1; i < retriesCount; i++)
            {
                // The sleep comes before each send, so the first probe goes out after 1 s.
                Thread.Sleep(1000);
                var reply = sender.Send(ip);

                // Any status in expectedResults counts as a match, so one timeout is enough to end
                // the "turned off" phase.
                if (Array.IndexOf(expectedResults, reply.Status) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        private static string GetStringProperty(IDeviceController dc, int propID, Hashtable additionalParams, int retries, int sleepTime)
        {
            // A non-positive retry count becomes 1, so at least one request is always made.
            if (retries <= 0)
            {
                retries = 1;
            }
            string val = null;
            for (var i = 0; i < retries; i++)
            {
                // A result that is not a RequestResult becomes null and counts as a failed
                // attempt.
                var reqResult = dc.GetProperty(propID, additionalParams) as RequestResult;

                // An empty string counts as failure and is retried, just like an error.
                if (reqResult != null && !reqResult.isError() && reqResult.StringValue != null && reqResult.StringValue.Length > 0)
                {
                    return reqResult.StringValue;
                }
                // The sleep also runs after the last failed attempt; with 2 retries and 100 ms
                // this adds 200 ms before null is returned.
                Thread.Sleep(sleepTime);
            }
            return val;
        }

        /// <summary>
        /// Describes whether the device supports connection mode OID.
        /// </summary>
        /// <param name="device">Device properties.</param>
        /// <returns>True if the device supports connection mode OID.</returns>
        public static bool IsConnectionModeSupported(DiscoveredDeviceModel device)
        {
            try
            {
                // A null device or missing target info throws inside GetTargetInfo, and the catch
                // below turns that into false.
                var target = new SnmpTarget(GetTargetInfo(device));
                var result = AdaptorFactory.Instance.GetSnmpAdaptor().SendGet(target, ConnectionModeOid);

                if (result.OpStatus != SnmpWrapper.OperationStatus.SEC_E_OK)
                {
                    return false;
                }
                SnmpValue value = result.ToValue(0);

                // Support means the first returned value exists and can be rendered as a hex
                // string; its contents are not checked.
                return value != null && value.ToHexString('.') != null;
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("Cannot get ConnectionModeOid for device {0}: {1}", device != null ? device.IpAddress : null, ex);

                return false;
            }
        }

        /// <summary>
        /// Returns the hashtable object stored under "target-info" itself; the as-cast makes no
        /// copy. Each missing level throws its own argument exception.
        /// </summary>
        internal static Hashtable GetTargetInfo(DiscoveredDeviceModel device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }

            if (device.Properties == null)
            {
                throw new ArgumentException("device.Properties is null");
            }
            var targetInfo = device.Properties["target-info"] as Hashtable;

            if (targetInfo == null)
            {
                throw new ArgumentException("targetInfo is null");
            }

            return targetInfo;
        }
    }
}
