/*
 * Registers and unregisters a device with a maintenance manager through two SOAP clients, one for
 * maintenance calls and one for device settings. Initialize must run first: it checks that the
 * device answers, wakes it, points both clients at the device's address, logs in, and switches
 * remote maintenance mode on. Register, Unregister and ReRegister each start from
 * IsDeviceRegistered, act only when the current state allows it, and then poll that same check
 * through WaitStatus until the expected state appears. Maintenance mode is switched on again
 * around these operations through TurnOnMantenanceModeIfNeeded, which sends the setting and then
 * polls it until the device reports ON.
 */
using TELBELIA.DRTool.BusinessLogic.Registration.Soap;
using TELBELIA.DRTool.BusinessLogic.Registration.WcfClient;
using TELBELIA.DRTool.BusinessLogic.Registrationnew.Wsdl.Extensions;
using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;
using System;
using System.Collections.Generic;
using System.Threading;

namespace TELBELIA.DRTool.BusinessLogic.Registration.Wsdl
{
    using ON_OFF_TYPE = Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.ON_OFF_TYPE;
    using RESULT_CODE_TYPE = Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.RESULT_CODE_TYPE;

    internal class RegistrationServiceWsdl : RegistrationServiceWsdlBase, TELBELIA.DRTool.BusinessLogic.Registration.Abstract.IRegistrationService
    {
        /// <summary>
        /// Up to 15 reads of the maintenance-mode setting, 2 seconds apart, so
        /// TurnOnMantenanceModeIfNeeded gives up after about 30 seconds.
        /// </summary>
        private const int _checkMModeStatusRetries = 15;
        /// <summary>
        /// Up to 150 registration-status checks in WaitStatus, each preceded by a 2-second sleep,
        /// which is roughly 300 seconds before the device is restarted.
        /// </summary>
        private const int _checkRegistrationStatusRetries = 150;

        private static readonly TimeSpan _checkMModeStatusInterval = TimeSpan.FromSeconds(2);
        private static readonly TimeSpan _checkRegistrationStatusInterval = TimeSpan.FromSeconds(2);

        /// <summary>
        /// Null until Initialize creates it, so every other public method depends on Initialize
        /// having run.
        /// </summary>
        private Soap.MaintenanceService _maintenanceService;
        /// <summary>
        /// Set in Initialize from the device's properties. It decides whether Register switches
        /// maintenance mode on, and whether SetMaintenanceModeOn sends a connect mode.
        /// </summary>
        private bool _isRemoteMaintenanceConnectionModeSupported;

        public RegistrationServiceWsdl(DiscoveredDeviceModel device, ManagerSettingsModel settings, ManagerSettingsModel managerSettingsUnregistration, bool isCcrx)
            : base(device, settings, managerSettingsUnregistration, isCcrx)
        { }

        /// <summary>
        /// Returns OK only when the device answers a ping, a login succeeds and maintenance mode
        /// turns on. An unreachable device is reported as RegistrationFailedTimeout, and any
        /// exception becomes Error.
        /// </summary>
        public DetailedStatusEnum Initialize()
        {
            try
            {
                if (!TELBELIA.DRTool.BusinessLogic.TestConnection.DiagnosticHelper.IsUrlPingable(Device.IpAddress))
                {
                    return DetailedStatusEnum.RegistrationFailedTimeout;
                }

                // The clients are built after the wake-up call. Each default URL is rewritten to
                // this device's address and SSL choice before any SOAP request is sent.
                DevicePropertiesHelper.WakeupDevice(Device.IpAddress, Device.AbsoluteModelName);
                _isRemoteMaintenanceConnectionModeSupported = DevicePropertiesHelper.IsConnectionModeSupported(Device);
                _deviceSettingService = new DeviceSettingService();
                _deviceSettingService.Url = FixDeviceServiceUrl(_deviceSettingService.Url, Device.DiscoveryParams.UseSsl, Device.IpAddress);
                _maintenanceService = new Soap.MaintenanceService();
                _maintenanceService.Url = FixDeviceServiceUrl(_maintenanceService.Url, Device.DiscoveryParams.UseSsl, Device.IpAddress);

                return LoginAndTurnOnMMode();
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdl.IsDeviceRegistered error: <{0}>", ex);
                return DetailedStatusEnum.Error;
            }
        }

        /// <summary>
        /// Tries the KFSAdmin account, then RSAdmin. If RSAdmin cannot switch maintenance mode on
        /// because the setting is read-only, it logs in as Admin and tries the setting once more.
        /// Any final result other than Success maps to GetTokenMMError.
        /// </summary>
        private DetailedStatusEnum LoginAndTurnOnMMode()
        {
            var loginResult = Login(LoginAs.KFSAdmin);

            if (loginResult.Status != DetailedStatusEnum.OK)
            {
                loginResult = Login(LoginAs.RSAdmin);
                if (loginResult.Status != DetailedStatusEnum.OK)
                {
                    return loginResult.Status;
                }
            }

            // Both clients get the same token. After the Admin fallback below, only the settings
            // client is switched, so maintenance calls keep the earlier token.
            _maintenanceService.UserToken = loginResult.Token;
            _deviceSettingService.UserToken = loginResult.Token;
            // Runs as a probe before maintenance mode is touched. An exception from it propagates
            // up to Initialize, which returns Error.
            CheckMaintenanceServiceSupported();
            var simpleResult = TurnOnMantenanceModeIfNeeded();
            if (simpleResult == TurnOnMModeResult.FailedReadOnly && loginResult.IsRSAdmin)
            {
                loginResult = Login(LoginAs.Admin);
                if (loginResult.Status != DetailedStatusEnum.OK)
                {
                    return loginResult.Status;
                }

                _deviceSettingService.UserToken = loginResult.Token;

                simpleResult = TurnOnMantenanceModeIfNeeded();
            }

            return simpleResult == TurnOnMModeResult.Success ? DetailedStatusEnum.OK : DetailedStatusEnum.GetTokenMMError;
        }

        /// <summary>
        /// Calls get_service_information with the shorter login timeout and then puts back the
        /// client's previous timeout. The reply is discarded, so only a thrown exception has any
        /// effect.
        /// </summary>
        private void CheckMaintenanceServiceSupported()
        {
            var timeout = _maintenanceService.Timeout;
            _maintenanceService.Timeout = (int)_loginTimeout.TotalMilliseconds;
            _maintenanceService.get_service_information(new Soap.get_service_informationRequest());
            _maintenanceService.Timeout = timeout;
        }

        /// <summary>
        /// Treats an existing token on the maintenance client as already authenticated; otherwise
        /// it tries KFSAdmin and then RSAdmin. Only the login status is used, and this method
        /// assigns no token to either client.
        /// </summary>
        public bool TryAuthenticate()
        {
            if (_maintenanceService.UserToken != null)
            {
                return true;
            }

            var loginResult = Login(LoginAs.KFSAdmin);
            if (loginResult.Status != DetailedStatusEnum.OK)
            {
                loginResult = Login(LoginAs.RSAdmin);
            }

            return loginResult.Status == DetailedStatusEnum.OK;
        }

        /// <summary>
        /// Runs unregistration and then registration as one sequence, switching maintenance mode on
        /// before unregistering and again after it. Returns the unregister status if the device
        /// never reaches Unregistered. Otherwise it returns the register status, whether or not
        /// that status reached Registered.
        /// </summary>
        public DeviceStatus ReRegister(string deviceDescription)
        {
            Logger.Log.DebugFormat("RegistrationServiceWsdl.ReRegister() ip=<{0}>", Device.IpAddress);
            if (TurnOnMantenanceModeIfNeeded() != TurnOnMModeResult.Success)
            {
                return new DeviceStatus { DetailedStatus = DetailedStatusEnum.RegistrationFailedMaintMode, RegistrationStatus = RegistrationStatusEnum.Error };
            }

            Logger.Log.Debug("RegistrationServiceWsdl.ReRegister started Unregister started");
            var unregStatus = Unregister();
            if (TurnOnMantenanceModeIfNeeded() != TurnOnMModeResult.Success)
            {
                return new DeviceStatus { DetailedStatus = DetailedStatusEnum.RegistrationFailedMaintMode, RegistrationStatus = RegistrationStatusEnum.Error };
            }

            Logger.Log.Debug("RegistrationServiceWsdl.ReRegister started Unregister wait started");
            // On success, Unregister reports RegistrationNotCompleted rather than Unregistered, so
            // this wait reads the device again until it reports Unregistered.
            unregStatus = WaitStatus(unregStatus, RegistrationStatusEnum.Unregistered);
            if (unregStatus.RegistrationStatus != RegistrationStatusEnum.Unregistered)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdl.ReRegister Can not unregistere device");
                return unregStatus;
            }

            Logger.Log.Debug("RegistrationServiceWsdl.ReRegister started Register started");
            var status = Register(deviceDescription);
            Logger.Log.Debug("RegistrationServiceWsdl.ReRegister started Register wait started");
            status = WaitStatus(status, RegistrationStatusEnum.Registered);
            if (status.RegistrationStatus != RegistrationStatusEnum.Registered)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdl.ReRegister Can not register device");
            }

            return status;
        }

        /// <summary>
        /// Registers only when the device reports Unregistered. A device that is already registered
        /// returns AlreadyRegistered, and an Error from the check is returned unchanged. The flow
        /// is: apply the proxy, switch maintenance mode on if connection mode is supported, send
        /// the request, then poll until Registered.
        /// </summary>
        public DeviceStatus Register(string deviceDescription)
        {
            Logger.Log.DebugFormat("RegistrationServiceWsdl.Register() ip=<{0}>", Device.IpAddress);
            var status = IsDeviceRegistered();
            if (status.RegistrationStatus == RegistrationStatusEnum.Registered)
            {
                return new DeviceStatus { DetailedStatus = DetailedStatusEnum.AlreadyRegistered, RegistrationStatus = RegistrationStatusEnum.Registered };
            }

            if (status.RegistrationStatus == RegistrationStatusEnum.Unregistered)
            {
                try
                {
                    // A proxy error aborts with the device still Unregistered. Any other proxy
                    // result is kept for use as the detail later.
                    var setProxyResult = ProxyManager.SetProxy(this);
                    if (setProxyResult == DetailedStatusEnum.RegisterProxySetError)
                    {
                        return new DeviceStatus(RegistrationStatusEnum.Unregistered, setProxyResult);
                    }
                    if (_isRemoteMaintenanceConnectionModeSupported)
                    {
                        // The result of the set call is ignored here, and unlike
                        // TurnOnMantenanceModeIfNeeded this path does not poll for the mode to
                        // take effect.
                        SetMaintenanceModeOn();
                    }

                    var registrationReguest = CreateRegistrationReguest(ManagerSettings, deviceDescription);
                    _maintenanceService.EncryptLogValues = registrationReguest.EncryptedLogValues;
                    var result = _maintenanceService.register_to_maintenance_manager(registrationReguest.Request);
                    Logger.Log.DebugFormat("RegistrationServiceWsdl.Register completed device returns: <{0}>", result.result);
                    // Only ACT_NOW leads to polling; any other code is converted into the detail
                    // of an Error status.
                    if (result.result == MAINTENANCE_MANAGER_COOPERATION_RESULT.ACT_NOW)
                    {
                        status = WaitStatus(status, RegistrationStatusEnum.Registered);
                        // When the wait ends in Registered, the detail from IsDeviceRegistered is
                        // None, so the proxy result is reported instead. When the wait ends
                        // otherwise, the last poll error is kept.
                        if (status.DetailedStatus == DetailedStatusEnum.None)
                        {
                            status.DetailedStatus = setProxyResult;
                        }

                        return status;
                    }

                    return new DeviceStatus { RegistrationStatus = RegistrationStatusEnum.Error, DetailedStatus = result.result.Convert() };
                }
                catch (Exception ex)
                {
                    Logger.Log.InnerException("RegistrationServiceWsdl.Register occurred exception: ", ex);
                    return new DeviceStatus { RegistrationStatus = RegistrationStatusEnum.Error, DetailedStatus = DetailedStatusEnum.Error };
                }
            }

            return status;
        }

        /// <summary>
        /// Unregisters only when the device reports Registered; any other state from the check is
        /// returned unchanged. Any exception becomes Error with detail Error.
        /// </summary>
        public DeviceStatus Unregister()
        {
            Logger.Log.DebugFormat("RegistrationServiceWsdl.Unregister() ip=<{0}>", Device.IpAddress);
            var status = IsDeviceRegistered();
            if (status.RegistrationStatus == RegistrationStatusEnum.Registered)
            {
                Logger.Log.DebugFormat("RegistrationServiceWsdl.Unregister device status is unregister");
                try
                {
                    // If the proxy cannot be set, the device is reported as still Registered.
                    var setProxyResult = ProxyManager.SetProxy(this);
                    if (setProxyResult == DetailedStatusEnum.RegisterProxySetError)
                    {
                        return new DeviceStatus(RegistrationStatusEnum.Registered, DetailedStatusEnum.RegisterProxySetError);
                    }

                    var response = _maintenanceService.unregister_from_maintenance_manager(new Soap.unregister_from_maintenance_managerRequest());
                    Logger.Log.DebugFormat("RegistrationServiceWsdl.Unregister unregistration device: <{0}>", response.result);
                    if (response.result == MAINTENANCE_MANAGER_COOPERATION_RESULT.ACT_NOW)
                    {
                        // Switches maintenance mode on again after the device accepts the
                        // unregistration and before its state is polled. A failure here returns
                        // RegistrationFailedMaintMode.
                        if (TurnOnMantenanceModeIfNeeded() != TurnOnMModeResult.Success)
                        {
                            return new DeviceStatus { DetailedStatus = DetailedStatusEnum.RegistrationFailedMaintMode, RegistrationStatus = RegistrationStatusEnum.Error };
                        }

                        status = WaitStatus(status, RegistrationStatusEnum.Unregistered);
                        bool isSuccess = false;

                        // The server-side unregistration runs when the device ends up either not
                        // completed or Unregistered. A null ManagerSettingsUnregistration is only
                        // logged, and the call is still made with it.
                        if (status.RegistrationStatus == RegistrationStatusEnum.RegistrationNotCompleted || status.RegistrationStatus == RegistrationStatusEnum.Unregistered)
                        {
                            if (ManagerSettingsUnregistration == null)
                            {
                                Logger.Log.DebugFormat("RegistrationServiceBase.UnregisterDeviceFromServer settings is null skip unregistration from server ser num = <{0}>", Device.SerialNumber);
                            }
                            isSuccess = new RegistrationManager().UnregisterDevice(ManagerSettingsUnregistration, new List<DiscoveredDeviceModel> { this.Device });
                        }

                        // On success, the status is reported as RegistrationNotCompleted even when
                        // the device itself reached Unregistered.
                        if (isSuccess)
                        {
                            status.RegistrationStatus = RegistrationStatusEnum.RegistrationNotCompleted;
                        }
                        else
                        {
                            status.DetailedStatus = DetailedStatusEnum.NotSuccessConnectToMaintenanceServer;
                        }

                        status.DetailedStatus = setProxyResult;
                        return status;
                    }

                    return new DeviceStatus { RegistrationStatus = RegistrationStatusEnum.Error, DetailedStatus = response.result.Convert() };
                }
                catch (Exception ex)
                {
                    Logger.Log.InnerException("RegistrationServiceWsdl.Unregister occurred exception: ", ex);
                    return new DeviceStatus { RegistrationStatus = RegistrationStatusEnum.Error, DetailedStatus = DetailedStatusEnum.Error };
                }
            }

            return status;
        }

        /// <summary>
        /// With ACT_NOW, REGISTRATION_NOT_COMPLETED becomes Unregistered and REGISTRATION_COMPLETED
        /// becomes Registered, both with detail None. Any other registration value yields Error. A
        /// result other than ACT_NOW is converted together with its detail code.
        /// </summary>
        public DeviceStatus IsDeviceRegistered()
        {
            Logger.Log.DebugFormat("RegistrationServiceWsdl.IsDeviceRegistered() ip=<{0}>", Device.IpAddress);
            try
            {
                var response = _maintenanceService.check_maintenance_manager_registration_status(new Soap.check_maintenance_manager_registration_statusRequest());
                Logger.Log.DebugFormat("RegistrationServiceWsdl.IsDeviceRegistered response: <{0}>", response.registration_status);
                if (response.result == MAINTENANCE_MANAGER_COOPERATION_RESULT.ACT_NOW)
                {
                    if (response.registration_status == DEVICE_REGISTRATION_STATUS_TYPE.REGISTRATION_NOT_COMPLETED)
                    {
                        return new DeviceStatus(RegistrationStatusEnum.Unregistered, DetailedStatusEnum.None);
                    }

                    if (response.registration_status == Soap.DEVICE_REGISTRATION_STATUS_TYPE.REGISTRATION_COMPLETED)
                    {
                        return new DeviceStatus(RegistrationStatusEnum.Registered, DetailedStatusEnum.None);
                    }

                    return new DeviceStatus(RegistrationStatusEnum.Error);
                }

                return new DeviceStatus { DetailedStatus = response.result.Convert(response.detail_code), RegistrationStatus = RegistrationStatusEnum.Error };
            }
            catch (SoapClientException ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdl.IsDeviceRegistered soapClientException: <{0}>", ex);
                // Fault code 999 with the AUTHORIZE_FAILED sub code becomes NotAuthorizedError;
                // every other fault or exception becomes a plain Error. No exception leaves this
                // method, so the polling loops that call it never see one.
                if (ex.FaultCode == "999" && ex.FaulString == "FAULT_SUB_CODE_TYPE:AUTHORIZE_FAILED")
                {
                    return new DeviceStatus { DetailedStatus = DetailedStatusEnum.NotAuthorizedError, RegistrationStatus = RegistrationStatusEnum.Error };
                }

                return new DeviceStatus { DetailedStatus = DetailedStatusEnum.Error, RegistrationStatus = RegistrationStatusEnum.Error };
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdl.IsDeviceRegistered error: <{0}>", ex);
                return new DeviceStatus { DetailedStatus = DetailedStatusEnum.Error, RegistrationStatus = RegistrationStatusEnum.Error };
            }
        }

        private class RegistrationReguest
        {
            public Soap.register_to_maintenance_managerRequest Request = new Soap.register_to_maintenance_managerRequest();
            public Dictionary<string, string> EncryptedLogValues = new Dictionary<string, string>();
        }

        private RegistrationReguest CreateRegistrationReguest(ManagerSettingsModel settings, string description)
        {
            var registrationReguest = new RegistrationReguest();
            registrationReguest.Request.device_description = description;
            registrationReguest.Request.url = settings.Url;
            if (settings.UseAccessCode)
            {
                registrationReguest.Request.remote_maintenance_credential = new Soap.REMOTE_MAINTENANCE_CREDENTIAL_ENTRY
                {
                    access_code = settings.AccessCode
                };

                registrationReguest.EncryptedLogValues["remote_maintenance_credential/access_code"] = LogProtector.MaskName(ManagerSettings.AccessCode);
            }
            else
            {
                registrationReguest.Request.remote_maintenance_credential = new Soap.REMOTE_MAINTENANCE_CREDENTIAL_ENTRY
                {
                    password = settings.Password,
                    user_name = settings.UserNameWithAccessCode
                };

                registrationReguest.EncryptedLogValues["remote_maintenance_credential/password"] = _passwordProtector.Protect(ManagerSettings.Password);
                registrationReguest.EncryptedLogValues["remote_maintenance_credential/user_name"] = !string.IsNullOrWhiteSpace(ManagerSettings.AccessCode) ? $"{LogProtector.MaskName(ManagerSettings.UserName)}:{LogProtector.MaskName(ManagerSettings.AccessCode)}" : LogProtector.MaskName(ManagerSettings.UserName);
            }

            return registrationReguest;
        }

        /// <summary>
        /// Returns true only when the call returned SUCCESS and the mode is ON. Missing information
        /// or a missing setting object yields false before the result code is even checked.
        /// </summary>
        private bool IsRemoteMaintenanceModeEnabled()
        {
            var reguest = new get_system_settingRequest();
            reguest.type = SYSTEM_SETTING_ENTRY_TYPE.REMOTE_MAINTENANCE_SETTING;
            var result = _deviceSettingService.get_system_setting(reguest);
            Logger.Log.DebugFormat("RegistrationService.IsRemoteMaintenanceModeEnabaled(): Result = {0}", result.result);
            if (result.information == null || result.information.remote_maintenance_setting == null)
            {
                Logger.Log.Debug("RegistrationService.IsRemoteMaintenanceModeEnabaled object is null return false");
                return false;
            }

            if (result.result != RESULT_CODE_TYPE.SUCCESS)
            {
                Logger.Log.DebugFormat("RegistrationService.IsRemoteMaintenanceModeEnabaled result is '{0}' return false", result.result);
                return false;
            }

            var ret = result.information.remote_maintenance_setting.remote_maintenance_mode == ON_OFF_TYPE.ON;
            Logger.Log.DebugFormat("RegistrationService.IsRemoteMaintenanceModeEnabaled MM is '{0}' return '{1}'", result.information.remote_maintenance_setting.remote_maintenance_mode, ret);

            return ret;
        }

        /// <summary>
        /// Returns at once if the state already matches. Otherwise it sleeps 2 seconds before each
        /// of up to 150 checks and stops at the first check that is not Error, even if that state
        /// is not the expected one. Example: the checks return Error with NotAuthorizedError twice,
        /// then Unregistered, while Registered is expected. The result is Unregistered with detail
        /// NotAuthorizedError.
        /// </summary>
        private DeviceStatus WaitStatus(DeviceStatus status, RegistrationStatusEnum expectStatus)
        {
            if (status.RegistrationStatus == expectStatus)
            {
                Logger.Log.DebugFormat("RegistrationService.WaitStatus: Status already '{0}'", expectStatus);
                return status;
            }

            var lastError = DetailedStatusEnum.None;

            for (var i = 0; i < _checkRegistrationStatusRetries; i++)
            {
                Thread.Sleep((int)_checkRegistrationStatusInterval.TotalMilliseconds);
                status = IsDeviceRegistered();

                if (status.RegistrationStatus != RegistrationStatusEnum.Error)
                {
                    Logger.Log.DebugFormat("RegistrationService.WaitStatus excepted status '{0}' reached", expectStatus);
                    return GetDetailedStatusIfNecessary(status, expectStatus, lastError);
                }

                lastError = status.DetailedStatus;
            }

            Logger.Log.ErrorFormat("RegistrationService.WaitStatus: Status '{0}' not reached, Restarting device", expectStatus);
            // Reached only when every check returned Error. A single check after the restart
            // decides the result.
            DevicePropertiesHelper.RestartDevice(this.Device);

            status = IsDeviceRegistered();
            Logger.Log.ErrorFormat("RegistrationService.WaitStatus: Device status after restart: {0}, expected '{1}'", status.RegistrationStatus, expectStatus);

            return GetDetailedStatusIfNecessary(status, expectStatus, lastError);
        }

        /// <summary>
        /// Leaves a status that matches the expected one untouched. Otherwise it replaces the
        /// detail with the last polling error, which is None if no check failed.
        /// </summary>
        private DeviceStatus GetDetailedStatusIfNecessary(DeviceStatus status, RegistrationStatusEnum expectedStatus, DetailedStatusEnum error)
        {
            if (status.RegistrationStatus == expectedStatus)
            {
                return status;
            }

            status.DetailedStatus = error;
            return status;
        }

        /// <summary>
        /// FailedReadOnly is kept apart from Failed so that LoginAndTurnOnMMode can retry with the
        /// Admin account.
        /// </summary>
        private enum TurnOnMModeResult
        {
            Success,
            Failed,
            FailedReadOnly
        }

        /// <summary>
        /// Sends one request that switches remote maintenance on. A connect mode is added only when
        /// the device supports connection mode and the settings supply one; Manual also turns the
        /// connect-mode switch setting off. A null reply counts as Failed.
        /// </summary>
        private TurnOnMModeResult SetMaintenanceModeOn()
        {
            // Each optional value is paired with its Specified flag set to true; without the flag,
            // the value is not serialized.
            REMOTE_MAINTENANCE_SETTING_ENTRY remoteSetting = new REMOTE_MAINTENANCE_SETTING_ENTRY()
            {
                remote_maintenance_mode = ON_OFF_TYPE.ON,
                remote_maintenance_modeSpecified = true,
            };

            var connectionSettings = ManagerSettings.RemoteMaintenanceConnection;
            if (_isRemoteMaintenanceConnectionModeSupported && connectionSettings != null)
            {
                remoteSetting.connect_modeSpecified = true;
                if (connectionSettings.Mode == RemoteMaintenanceConnectionMode.Manual)
                {
                    remoteSetting.connect_mode = REMOTE_MAINTENANCE_CONNECT_TYPE.MANUAL;
                    remoteSetting.connect_mode_switch_setting = ON_OFF_TYPE.OFF;
                    remoteSetting.connect_mode_switch_settingSpecified = true;
                }
                else
                {
                    remoteSetting.connect_mode = REMOTE_MAINTENANCE_CONNECT_TYPE.AUTO;
                }
            }

            var result = _deviceSettingService.set_system_setting(new set_system_settingRequest
            {
                type = SYSTEM_SETTING_ENTRY_TYPE.REMOTE_MAINTENANCE_SETTING,
                information = new SYSTEM_SETTING_ENTRY
                {
                    remote_maintenance_setting = remoteSetting,
                }
            });

            Logger.Log.ErrorFormat("RegistrationServiceWsdl.SetMaintenanceModeOn result = " + result?.result.ToString());
            if (result != null && result.result == RESULT_CODE_TYPE.SUCCESS)
            {
                return TurnOnMModeResult.Success;
            }

            if (result != null && result.result == RESULT_CODE_TYPE.FAILURE_READONLY)
            {
                return TurnOnMModeResult.FailedReadOnly;
            }

            return TurnOnMModeResult.Failed;
        }

        /// <summary>
        /// Returns FailedReadOnly straight away, without polling. Any other set result, even
        /// Failed, is followed by up to 15 reads 2 seconds apart, so success depends on the device
        /// reporting ON rather than on the set reply. Exceptions from either step are logged and
        /// yield Failed.
        /// </summary>
        private TurnOnMModeResult TurnOnMantenanceModeIfNeeded()
        {
            try
            {
                var result = SetMaintenanceModeOn();
                if (result == TurnOnMModeResult.FailedReadOnly)
                {
                    return result;
                }

                for (var i = 0; i < _checkMModeStatusRetries; i++)
                {
                    if (IsRemoteMaintenanceModeEnabled())
                    {
                        return TurnOnMModeResult.Success;
                    }

                    Thread.Sleep((int)_checkMModeStatusInterval.TotalMilliseconds);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("TuenOnMentModeIfNeed exception: {0}", ex);
            }

            return TurnOnMModeResult.Failed;
        }
    }
}
