/*
 * Runs get, set and restart operations for one discovered device, and works out which of a fixed
 * list of property IDs every given device supports. Each public method first resolves connection
 * parameters and a device controller from the device. It then hands the reading, writing and
 * restarting to the shared worker service. SetDeviceSettings returns per-property statuses
 * converted for the UI. RestartDevice takes that result afterwards and, when automatic restart was
 * requested and at least one setting applied, issues a restart and records its outcome on the same
 * object. GetSupportedProperties reads settings info from devices in parallel and intersects their
 * supported IDs.
 */
using Fenvevo.Device.Controllers.DeviceController;
using TELBELIA.DeviceSettings.Models;
using Fenvevo.Core.Adaptors;
using Fenvevo.Device.Controllers.RestartDeviceController;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Domain.Discovery;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using VELRITIX.Service.Device.Filters;
using VELRITIX.Utility.DomainModel.DeviceSettings.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constants;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Constraints;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties;
using VELRITIX.Utility.DomainModel.DeviceSettings.Models.Values;
using VELRITIX.Worker.DeviceSettings.Services.Abstract;
using VELRITIX.Worker.DeviceSettings.Services;
using System.Collections.Generic;
using Fenvevo.Device.Services.DeviceSettings.Models;
using VELRITIX.Worker.DeviceSettingsCore.ExternalDependencies;
using DeviceSettingsCore.ExternalDependencies;
using Fenvevo.Core.Adaptors.Snmp;
using OperationStatus = Fenvevo.Core.Adaptors.Snmp.SnmpWrapper.OperationStatus;

namespace TELBELIA.DeviceSettings.Controllers
{
    /// <summary>
    /// Internal controller for executing some targeted worker operation
    /// </summary>
    public class DeviceSettingsWorkerController
    {
        /// <summary>
        /// One worker service instance per controller, used by every operation here, including the
        /// parallel reads in GetSupportedProperties.
        /// </summary>
        protected readonly IDeviceSettingsWorkerService service = new DeviceSettingsWorkerService();

        /// <summary>
        /// Fixed property IDs requested from each device. This is also the starting set that
        /// GetSupportedProperties narrows down, so its result is always a subset of this list.
        /// </summary>
        private static int[] requiredProperties = { 10208, 10204, 10209, 60052, 10205, 10004, 10011, 10012, 10013, 10510, 10023, 10025, 10026, 10027, 10532 };

        /// <summary>
        /// Get device network settings, and available device network settings
        /// </summary>
        /// <param name="device">Specific device to request network settings</param>
        /// <returns>Result of operation</returns>
        public GetSettingsOperationResult GetSettings(DiscoveredDeviceModel device)
        {
            // Prefers AbsoluteModelName for the controller lookup and the network settings read;
            // the supported-properties read below resolves its own controller from ModelName
            // instead.
            var modelName = device.AbsoluteModelName ?? device.ModelName;
            var adaptorParams = new AdaptorParamsHelper().GetAdaptorParams(device);
            Logger.Log.Debug($"ExecuteRequestedOperation(): Target=;TargetType={nameof(GetSettings)} ");

            var controller = DeviceController.GetController(modelName, adaptorParams);
            var supportedDeviceSettings = DeviceFilterService.IsDSSuported(controller, modelName);
            // Unsupported models get null settings and an empty support object rather than an
            // error, so callers must handle a null NetworkSettings.
            if (!supportedDeviceSettings)
            {
                return new GetSettingsOperationResult
                {
                    NetworkSettings = null,
                    SupportedSetting = new Models.NetworkSettingsSupport()
                };
            }

            var networkSettings = service.GetNetworkSettings(modelName, controller, adaptorParams);

            // Reuses the multi-device path with a single device and no parallelism. If the info
            // read fails, the result is the full required list, since no device narrows it.
            NetworkSettingsSupport supportedProperties = GetSupportedProperties(new[] {device}, maxDegreeOfParalellism: 1);
            return new GetSettingsOperationResult
            {
                NetworkSettings = networkSettings,
                SupportedSetting = supportedProperties
            };
        }

        /// <summary>
        /// Set device network settings
        /// </summary>
        /// <param name="device">Specific device to set settings</param>
        /// <param name="setSettings">Settings to configure device</param>
        /// <returns>Public API models OperationResult</returns>
        public global::DeviceSettings.Models.SetSettingsOperationResult SetDeviceSettings(DiscoveredDeviceModel device, NetworkSettings setSettings)
        {
            var modelName = device.ModelName;
            var adaptorParams = new AdaptorParamsHelper().GetAdaptorParams(device);
            var controller = DeviceController.GetController(modelName, adaptorParams);

            // The UI network settings are converted into the set-parameters model before anything
            // is sent to the device.
            var setParameters = new SetDeviceSettingsInformation();
            global::DeviceSettings.DeviceSettingsConverter.FillFromNetworkSettings(setParameters, setSettings);

            // Current settings info is read first because the service needs it to apply the new
            // values.
            var deviceSettings = service.GetDeviceSettingsInfo(modelName, controller, adaptorParams, requiredProperties);

            Dictionary<int, OperationStatusInfo> setResults = service.SetDeviceSettings(device.SerialNumber, controller, deviceSettings, setParameters);

            Dictionary<int, OperationStatusInfo> succeedResults = new Dictionary<int, OperationStatusInfo>();
            Dictionary<int, OperationStatusInfo> failedResults = new Dictionary<int, OperationStatusInfo>();

            StringBuilder skipLog = new StringBuilder(), succeedLog = new StringBuilder(), failedLog = new StringBuilder();

            foreach (KeyValuePair<int, OperationStatusInfo> setResult in setResults)
            {
                // Successes are logged on their own line. Skipped and failed keys both land in
                // failedResults, each with its own log line.
                if(setResult.Value == OperationStatusInfo.Succeed)
                {
                    succeedResults[setResult.Key] = setResult.Value;
                    succeedLog.Append($"key: {setResult.Key} result: {setResult.Value}; ");
                    continue;
                }
                if(setResult.Value == OperationStatusInfo.Skipped) {  
                    skipLog.Append($"key: {setResult.Key} result: {setResult.Value}; ");
                }
                else
                {
                    failedLog.AppendFormat($"key: {setResult.Key} result: {setResult.Value}; ");
                }
                failedResults[setResult.Key] = setResult.Value;
            }

            // The model name is masked before it reaches the debug log.
            Logger.Log.DebugFormat("SetDeviceSettings succeedResultsLog: modelName={0}, {1}", Fenvevo.Core.Security.Protection.LogProtector.MaskName(modelName), succeedLog.ToString());
            Logger.Log.DebugFormat("SetDeviceSettings skipLog: modelName={0}, {1}", Fenvevo.Core.Security.Protection.LogProtector.MaskName(modelName), skipLog.ToString());
            Logger.Log.DebugFormat("SetDeviceSettings failedResultsdLog: modelName={0}, {1}", Fenvevo.Core.Security.Protection.LogProtector.MaskName(modelName), failedLog.ToString());


            var operationResult = new global::DeviceSettings.Models.SetSettingsOperationResult
            {
                SerialNumber = device.SerialNumber,
                ModelName = device.ModelName,
                SetResult = setResults.ToDictionary(kvp => kvp.Key, kvp => global::DeviceSettings.Models.ResultStatusesExtensions.ToUi(kvp.Value))
            };
            return operationResult;
        }

        /// <summary>
        /// Restart device
        /// </summary>
        /// <param name="device">Specific device to set settings</param>
        /// <param name="setSettings">Settings to configure device</param>
        /// <param name="operationResult">Restart result to return <see cref="Global::DeviceSettings.Models.SetSettingsOperationResult"/></param>
        /// <returns>Public API models OperationResult</returns>
        public void RestartDevice(DiscoveredDeviceModel device, NetworkSettings setSettings, global::DeviceSettings.Models.SetSettingsOperationResult operationResult)
        {
            var modelName = device.ModelName;
            var adaptorParams = new AdaptorParamsHelper().GetAdaptorParams(device);
            var controller = DeviceController.GetController(modelName, adaptorParams);

            // Set parameters and settings info are rebuilt from scratch here. The device is read
            // again, so this can be called on its own after SetDeviceSettings.
            var setParameters = new SetDeviceSettingsInformation();
            global::DeviceSettings.DeviceSettingsConverter.FillFromNetworkSettings(setParameters, setSettings);

            var deviceSettings = service.GetDeviceSettingsInfo(modelName, controller, adaptorParams, requiredProperties);

            // Keys whose UI status is Empty, meaning no error info, are treated as applied, and
            // they alone decide the restart type.
            var succeedResults = operationResult.SetResult.Where(r => r.Value == global::DeviceSettings.Models.OperationDetailedStatus.Empty).ToDictionary(k => k.Key, v => v.Value);

            // Leaves operationResult untouched when nothing applied or IsRestartAutomatic is null
            // or false.
            if (!succeedResults.Any() || !setParameters.IsRestartAutomatic.HasValue || !setParameters.IsRestartAutomatic.Value) { return; }
           
            // The restart type comes from the applied property IDs. A None type makes the overload
            // return null, so AttemptedRestart stays unset.
            var restartType = deviceSettings.GetRestartType(succeedResults.Select(res => res.Key));

            var result = RestartDevice(controller, adaptorParams, modelName, device.SerialNumber, restartType);
            if(result == null) { return; }

            // These fields are filled whenever the overload returned a result, including the
            // unsupported and exception cases.
            operationResult.AttemptedRestart = true;
            operationResult.RestartResult = global::DeviceSettings.Models.ResultStatusesExtensions.ToUi(result.Result);
            operationResult.RestartFailureReason = global::DeviceSettings.Models.ResultStatusesExtensions.ToUi(result.Reason);
        }

        /// <summary>
        /// Get supported properties from all devices
        /// </summary>
        /// <param name="devices">List of devices</param>
        /// <param name="callback">Optional call back to retrive progress of device getting info</param>
        /// <returns>Supported properties <see cref="NetworkSettingsSupport"/></returns>
        /// <param name="maxDegreeOfParalellism">max degree of parallelism</param>
        public NetworkSettingsSupport GetSupportedProperties(IEnumerable<DiscoveredDeviceModel> devices, int maxDegreeOfParalellism, Action<string, global::DeviceSettings.Models.DeviceSettingOperationProgress> callback = null)
        {
            var settingsInfos = new ConcurrentDictionary<string, DeviceSettingsDeviceInfo>();

            // The callback runs on pool threads and may be called concurrently, so it must
            // tolerate parallel calls. Each device reports Processing, then Success or
            // GetInfoFailed.
            Parallel.ForEach(devices, new ParallelOptions { MaxDegreeOfParallelism = maxDegreeOfParalellism }, (device) =>
            {
                var serialNumber = device.SerialNumber;
                callback?.Invoke(serialNumber, global::DeviceSettings.Models.DeviceSettingOperationProgress.Processing);
                var deviceSettingsInfo = GetSettingsInfo(device, requiredProperties);
                if (deviceSettingsInfo != null)
                {
                    // Keyed by serial number, so a duplicate serial keeps the first info added.
                    // Devices whose read failed are left out so they do not narrow the result.
                    settingsInfos.TryAdd(serialNumber, deviceSettingsInfo);
                }

                callback?.Invoke(serialNumber, deviceSettingsInfo == null ? global::DeviceSettings.Models.DeviceSettingOperationProgress.GetInfoFailed : global::DeviceSettings.Models.DeviceSettingOperationProgress.Success);
            });

            // The result is an intersection across devices: starting from the required IDs, each
            // device keeps only the IDs present in its SupportedProperties or AdvancedProperties.
            // For example, with 10208 and 10204 required, one device supporting both and another
            // supporting only 10204 yield {10204}. With no successful device, all required IDs are
            // returned.
            var supportedProperties = requiredProperties.ToArray();
            foreach (var settingsInfo in settingsInfos)
            {
                supportedProperties = supportedProperties.Where(s => settingsInfo.Value.SupportedProperties.ContainsKey(s)
                || settingsInfo.Value.AdvancedProperties.ContainsKey(s)).ToArray();
            }

            return new Models.NetworkSettingsSupport(supportedProperties);
        }

        /// <summary>
        /// Returns null instead of throwing when resolving parameters, the controller or the
        /// settings info fails, and logs the exception. The parameter shadows the static field of
        /// the same name.
        /// </summary>
        private VELRITIX.Utility.DomainModel.DeviceSettings.Models.Properties.DeviceSettingsDeviceInfo GetSettingsInfo(DiscoveredDeviceModel device, int[] requiredProperties)
        {
            var serialNumber = device.SerialNumber;
            var modelName = device.ModelName;

            var paramsHelper = new AdaptorParamsHelper();
            try
            {
                var adaptorParams = paramsHelper.GetAdaptorParams(device);

                var controller = DeviceController.GetController(modelName, adaptorParams);
                return service.GetDeviceSettingsInfo(modelName, controller, adaptorParams, requiredProperties);
            }
            catch (Exception ex)
            {
                Logger.Log.Error("Error getting device settings info: {0}", ex);
            }

            return null;
        }

        /// <summary>
        /// Returns null for mode None. Otherwise it starts from Succeed with no reason and
        /// overwrites both on any failure. NotSilentOffLine maps to ManualRestart; any other mode
        /// maps to GracefullyPowerCycle.
        /// </summary>
        private SubOperationDetailedJSONResult RestartDevice(IDeviceController controller, AdaptorParams adaptorParams, string modelName, string serialNumber, DeviceSettingsRestartMode restartMode)
        {
            if (restartMode == DeviceSettingsRestartMode.None) { return null; }

            var result = new SubOperationDetailedJSONResult
            {
                Type = restartMode == DeviceSettingsRestartMode.NotSilentOffLine ? SubOperationType.ManualRestart : SubOperationType.GracefullyPowerCycle,
                Result = OperationStatus.Succeed,
                Reason = OperationStatusInfo.None,
            };

            try
            {
                var serviceSettingsFeatureSupported = DeviceFilterService.IsRestartDeviceSupported(controller, modelName, adaptorParams);

                // Unsupported devices fail with OperationNotSupported, and no restart is sent.
                if (!serviceSettingsFeatureSupported)
                {
                    result.Result = OperationStatus.Failed;
                    result.Reason = OperationStatusInfo.OperationNotSupported;
                    return result;
                }

                // Captured before the restart command so the result check measures from the moment
                // the restart was requested.
                var startTime = DateTime.UtcNow;

                var restartStaeted = service.RestartDevice(adaptorParams, modelName, restartMode);

                var restartDeviceController = RestartDeviceController.GetRestartDeviceController(modelName, adaptorParams);
                // The completion check runs only when the service reports the restart started, and
                // the flag tells it whether the mode was NotSilentOffLine. A failed check marks
                // the device as having stopped responding.
                if (restartStaeted && !RestartDeviceController.CheckRestartResult(startTime, restartMode == DeviceSettingsRestartMode.NotSilentOffLine, adaptorParams.AdaptorSnmpParams, serialNumber))
                {
                    result.Result = OperationStatus.Failed;
                    result.Reason = OperationStatusInfo.DeviceStopsResponding;
                }
            }
            catch (Exception ex)
            {
                // Exception types map to reasons: timeout to Timeout, authentication to Auth,
                // anything else to GeneralSettingsInfoAccessFailed.
                var statusInfo = ex is DeviceControllerTimeoutException ? OperationStatusInfo.Timeout :
                    ex is DeviceControllerAuthenticationException ? OperationStatusInfo.Auth : OperationStatusInfo.GeneralSettingsInfoAccessFailed;
                Logger.Log.ErrorFormat("Restart device failed.", ex);
                result.Result = OperationStatus.Failed;
                result.Reason = statusInfo;
            }

            return result;
        }
    }
}
