/*
 * Registers and unregisters a device with a remote manager through the device's own web pages.
 * Status is read by fetching one of several configuration pages and pulling a manager URL and a
 * mode string out of it with regexes. Changes are made by posting forms to one of two set.cgi
 * paths. Register checks status, turns on remote maintenance, applies the proxy and posts the
 * account form, falling back across paths and between the CCRX and non-CCRX form layouts.
 * Unregister posts a blank account, turns remote maintenance off, restarts the device, polls it,
 * and then calls RegistrationManager.UnregisterDevice. The _isCcrxNew flag is set during a status
 * read and changes both the registration form and how its response is judged; every request shares
 * _cookieContainer.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Security;
    using System.Text.RegularExpressions;
    using System.Threading;
    using BusinessLogic.Registration.CommandCenter.Models;
    using BusinessLogic.Registration.WcfClient;
    using Common.Logger;
    using Domain;
    using Domain.Discovery;
    using Domain.Settings;
    using Exceptions;
    using Fenvevo.Core.Security.Protection;

    class RegistrationServiceCommandCenter : 
        RegistrationServiceCommandCenterBase,
        Abstract.IRegistrationService
    {
        /// <summary>
        /// One way to read registration state: a page path relative to the device base URL, a regex
        /// whose named group url holds the manager URL, and a regex whose group 1 holds the mode
        /// string.
        /// </summary>
        private class CheckRegistrationStatusQuery
        {
            public string Url;
            public string TmmsUrlRegex;
            public string TmmsModeRegex;
        }

        /// <summary>
        /// Together with _checkDeviceStatusRetries, this gives RestartDeviceAndGetStatus up to 5
        /// polls spaced 5 seconds apart, about 25 seconds of sleeping before it gives up.
        /// </summary>
        private static readonly TimeSpan _checkDeviceStatusInterval = TimeSpan.FromSeconds(5);
        private const int _checkDeviceStatusRetries = 5;

        /// <summary>
        /// Mode strings that count as registered. CheckRegistrationStatus compares them by exact,
        /// case-sensitive equality, so _mode_off counts as registered while an empty or unlisted
        /// mode does not.
        /// </summary>
        private static readonly string[] registeredStatuses =
        {
            "_mode_on",
            "_mode_off",
            "_online",
            "_offline_register_divice",
            "_offline_register_mobile"
        };

        /// <summary>
        /// TryParseRegistrationResponse reports success if any one of these patterns appears in a
        /// registration POST response. The parentheses are escaped so that they match literally.
        /// </summary>
        private static readonly string[] _checkRegStatusResponseRegs =
        {
            // ApplyOKPageURL
            @"Array\(""TMMSAdvApply.htm"",""TMMS_RESULT_OK""",
            // SubmitOKPageURL
            @"Array\(""MngSet_Rslt.htm"",""TMMS_RESULT_OK"""
        };

        /// <summary>
        /// Register and RemoteMaintenace both try these form targets in this order; the second path
        /// is used only when the first fails.
        /// </summary>
        private static readonly string[] _setCgiUrls =
        {
            "/mngset/tmms/set.cgi",
            "/adv/set.cgi"
        };

        /// <summary>
        /// Held in its own field so that CheckRegistrationStatus can tell, by reference, that this
        /// query matched and then set _isCcrxNew.
        /// </summary>
        private static readonly CheckRegistrationStatusQuery CcrxNewStatusQuery =
            new CheckRegistrationStatusQuery
            {
                Url = "/js/jssrc/model/dvcinfo/dvcconfig/DvcConfig_Config.model.htm",
                TmmsUrlRegex = "\\.url\\s*=\\s*'(?<url>.*)'",
                TmmsModeRegex = "\\.status\\s*=\\s*'(.*)'"
            };


        // NOTE: For some models (like d-imagio MF C360 series) MFP http service runs on https.
        private static readonly CheckRegistrationStatusQuery[] _checkRegStatusUrls =
        {
            // CCRX models
            CcrxNewStatusQuery,
            
            // ADVC models
            new CheckRegistrationStatusQuery
            {
                Url = "/dvcinfo/dvcconfig/DvcConfig_Config.htm",
                TmmsUrlRegex = "var\\s*TMMSInformationsURL\\s*=\\s*\"(?<url>.*)\"",
                TmmsModeRegex = "var\\s*TMMSMode\\s*=\\s*\"(.+)\""
            },

            // Unknown
            // This seems to be an older version of the firmware from c558
            // This page seems to be fail-safe inclusion for .*F.htm pages from /start/ folder
            new CheckRegistrationStatusQuery
            {
                Url = "/start/StatPtrGen.htm",
                TmmsUrlRegex = "var\\s*TMMSInformationsURL\\s*=\\s*\"(?<url>.*)\"",
                TmmsModeRegex = "var\\s*TMMSMode\\s*=\\s*\"(.+)\""
            }
        };

        /// <summary>
        /// CheckRegistrationStatus sets this to true when the CCRX page yields a manager URL, and
        /// nothing sets it back to false. While it is true, GetPostDataForRegistration builds the
        /// newer credential layout and RegisterDevice treats any POST that does not throw as
        /// success.
        /// </summary>
        private bool _isCcrxNew;

        public RegistrationServiceCommandCenter(
            DiscoveredDeviceModel device,
            ManagerSettingsModel settings, ManagerSettingsModel managerSettingsUnregistration,
            bool isIsCcrx)
            : base(device, settings, managerSettingsUnregistration, isIsCcrx)
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter() IpAddress=<{0}>", device.IpAddress);
        }

        /// <summary>
        /// Returns true only when the base class's Initialize reports AccessAuthorized; every other
        /// status counts as failure.
        /// </summary>
        public bool TryAuthenticate()
        {
            var result = Initialize();

            return result == DetailedStatusEnum.AccessAuthorized;
        }

        public DeviceStatus Register(string deviceDescription)
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register() ip=<{0}>", Device.IpAddress);

            // The check decides the path. A registered device is left alone, and a
            // NotOperationSupported result is returned unchanged because no case matches it.
            DeviceStatus deviceStatus = IsDeviceRegistered();

            switch (deviceStatus.RegistrationStatus)
            {
                case RegistrationStatusEnum.Registered:
                    deviceStatus.DetailedStatus = DetailedStatusEnum.AlreadyRegistered;
                    break;

                case RegistrationStatusEnum.NotRegistered:
                case RegistrationStatusEnum.PartialRegistered:
                    // Remote maintenance is turned on before the account form is posted, and a
                    // device that keeps answering with errors is restarted.
                    deviceStatus = Register(ManagerSettings, turnOnRemoteMaintenance: true, restartIfDeviceFroze: true);
                    break;
            }

            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register() ip=<{0}> result={1}", Device.IpAddress, deviceStatus);
            return deviceStatus;
        }

        public DeviceStatus Unregister()
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Unregister() ip=<{0}>", Device.IpAddress);

            var deviceStatus = IsDeviceRegistered();
            // Only a device that reads as registered is unregistered. Anything else is reported
            // with DetailedStatus NotRegistered, and the device is not touched.
            if (deviceStatus.RegistrationStatus != RegistrationStatusEnum.Registered)
            {
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Unregister() ip=<{0}>, device is not registered, status={1}", Device.IpAddress, deviceStatus);
                deviceStatus.DetailedStatus = DetailedStatusEnum.NotRegistered;
                return deviceStatus;
            }

            // The blank account keeps only the current proxy and sends an empty arg02_url. A
            // status page whose url value is empty is what CheckRegistrationStatus reads as not
            // registered.
            var settings = new ManagerSettingsModel
            {
                AccessCode = string.Empty,
                Password = string.Empty,
                UserName = string.Empty,
                UseAccessCode = true,
                Url = string.Empty,
                Proxy = ManagerSettings.Proxy
            };

            // Register catches its own exceptions, so only the status read after the restart below
            // decides the outcome.
            Register(settings, turnOnRemoteMaintenance: false, restartIfDeviceFroze: false);

            // This call is not inside a try block. An exception other than WebException thrown by
            // the POST therefore leaves Unregister.
            RemoteMaintenace(false);

            deviceStatus = RestartDeviceAndGetStatus();

            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Unregister result=<{0}>", deviceStatus);

            // If unregistration is successful on device, update Manager settings.
            switch (deviceStatus.RegistrationStatus)
            {
                case RegistrationStatusEnum.NotRegistered:
                    {
                        //device state has changed; update the manager settings

                        deviceStatus.RegistrationStatus = RegistrationStatusEnum.PartialRegistered;
                        // The status is first marked PartialRegistered, meaning the device reads
                        // as cleared but the manager entry is still there. If UnregisterDevice
                        // returns false, the status stays PartialRegistered with DetailedStatus
                        // NotRegistered; only on success does it become NotRegistered.
                        RegistrationManager registrationManager = new RegistrationManager();
                        if (!registrationManager.UnregisterDevice(ManagerSettingsUnregistration, new List<DiscoveredDeviceModel> { this.Device }))
                        {
                            deviceStatus.DetailedStatus = DetailedStatusEnum.NotRegistered;
                        }
                        else
                        {
                            deviceStatus.RegistrationStatus = RegistrationStatusEnum.NotRegistered;
                        }
                     }
                     break;

                // If still not really unregistered.
                case RegistrationStatusEnum.Registered:
                    // DetailedStatus NotRegistered marks the failure here. A NotOperationSupported
                    // status from the restart is returned as it is.
                    deviceStatus.DetailedStatus = DetailedStatusEnum.NotRegistered;
                    break;
            }

            return deviceStatus;
        }

        public DeviceStatus IsDeviceRegistered()
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.IsDeviceRegistered() ip=<{0}>", Device.IpAddress);

            var baseUrl = (_useHttps ? "https://" : "http://") + WrapIpAddrForHttp(Device.IpAddress);

            CheckDeviceRegistrationResult result = null;

            // Queries are tried in array order, and the first one whose request does not throw
            // ends the loop. This holds even if its page lacks the URL pattern and reports the
            // check as unsupported; only a thrown exception moves on to the next query.
            foreach (var queryStatusQuery in _checkRegStatusUrls)
            {
                try
                {
                    result = CheckRegistrationStatus(baseUrl, queryStatusQuery);
                }
                catch (Exception ex)
                {
                    Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.IsDeviceRegistered Exception={0}:", ex);
                    continue;
                }
                break;
            }

            // Null here means every query threw.
            if (result == null)
            {
                Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.IsDeviceRegistered can not get status. Addition url should be added.");
                return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.OperationNotSupported);
            }

            // Example: a page with a non-empty url and mode _online yields Registered, an empty
            // url yields NotRegistered, and no url pattern at all yields NotOperationSupported.
            if (result.IsDeviceRegistered)
            {
                Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.IsDeviceRegistered device is registered");
                return new DeviceStatus(RegistrationStatusEnum.Registered, DetailedStatusEnum.Unknown);
            }

            if (result.IsOperationSupported)
            {
                Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.IsDeviceRegistered device is not registered");
                return new DeviceStatus(RegistrationStatusEnum.NotRegistered, DetailedStatusEnum.Unknown);
            }

            Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.IsDeviceRegistered OperationNotSupported");
            return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.OperationNotSupported);
        }

        /// <summary>
        /// Always reports the operation as unsupported, without contacting the device.
        /// </summary>
        public DeviceStatus ReRegister(string deviceDescription)
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.ReRegister() ip=<{0}> unsupported", Device.IpAddress);
            return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.OperationNotSupported);
        }

        /// <summary>
        /// Builds the setTMMSSetMode form. isIsCcrx only selects the result and error pages, and
        /// the monitor-mode fields come from ManagerSettings.RemoteMaintenanceConnection.
        /// </summary>
        private PostData GetPostDataForRremoteMaintenence(bool on, bool isIsCcrx)
        {
            var postData = new PostData();

            if (isIsCcrx)
            {
                // CCRX devices get result pages under /mngset/tmms, and all others get them under
                // /adv.
                postData.Params.Add(new PostDataParam("okhtmfile", "/mngset/tmms/MngSet_Rslt.htm"));
                postData.Params.Add(new PostDataParam("failhtmfil", "/mngset/tmms/MngSet_Err.htm"));
            }
            else
            {
                postData.Params.Add(new PostDataParam("okhtmfile", "/adv/AdvApply.htm"));
                postData.Params.Add(new PostDataParam("failhtmfil", "/adv/AdvError.htm"));
            }

            postData.Params.Add(new PostDataParam("func", "setTMMSSetMode"));
            // arg02 carries the requested state: 1 for on, 0 for off.
            postData.Params.Add(new PostDataParam("arg02", (on ? "1" : "0")));

            var remoteMaintenanceSettings = ManagerSettings.RemoteMaintenanceConnection;

            // Monitor mode connection.
            postData.Params.Add(new PostDataParam("arg35", (remoteMaintenanceSettings.Mode == RemoteMaintenanceConnectionMode.MonitorMode ? "1" : "0")));
            postData.Params.Add(new PostDataParam("arg36", (remoteMaintenanceSettings.AutomaticallySwitchToMonitor ? "1" : "0")));
            // SwitchToMonitorTime is sent in its default ToString form.
            postData.Params.Add(new PostDataParam("arg37", remoteMaintenanceSettings.SwitchToMonitorTime.ToString()));

            postData.Params.Add(new PostDataParam("submit001", "Submit"));

            return postData;
        }

        /// <summary>
        /// Tries up to four POSTs: each set.cgi path with the form for IsCcrx, then each path again
        /// with the non-CCRX form. The first POST that does not throw a WebException returns true,
        /// and if all four throw one the result is false. Other exception types propagate to the
        /// caller. When IsCcrx is already false, the second pass repeats the same requests.
        /// </summary>
        private bool RemoteMaintenace(bool on)
        {
            var baseUrl = (_useHttps ? "https://" : "http://") + WrapIpAddrForHttp(Device.IpAddress);
            foreach (var cgiSubUrl in _setCgiUrls)
            {
                var fullUrl = baseUrl + cgiSubUrl;
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.RemoteMaintenace on={0}, url={1}", on, fullUrl);

                try
                {
                    var postData = GetPostDataForRremoteMaintenence(on, IsCcrx);

                    // Success is judged only by the POST not throwing; the response body is not
                    // inspected.
                    HttpRequestHelper.Post(fullUrl, postData, _cookieContainer);
                    return true;
                }
                catch (WebException webEx)
                {
                    // just a timeout, so ignoring

                    Logger.Log.Debug("RemoteMaintenace.Exception exception:{0}", webEx);

                    continue;
                }
            }

            // the same as above but with isCcrx = false
            foreach (var cgiSubUrl in _setCgiUrls)
            {
                var fullUrl = baseUrl + cgiSubUrl;
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.RemoteMaintenace2 on={0}, url={1}", on, fullUrl);

                try
                {
                    var postData = GetPostDataForRremoteMaintenence(on, isIsCcrx: false);

                    HttpRequestHelper.Post(fullUrl, postData, _cookieContainer);
                    return true;
                }
                catch (WebException webEx)
                {
                    // just a timeout, so ignoring

                    Logger.Log.Debug("RemoteMaintenace.Exception2 exception:{0}", webEx);

                    continue;
                }
            }

            return false;
        }

        /// <summary>
        /// The steps run in a fixed order: remote maintenance, then proxy, then the account form.
        /// For each set.cgi path, a TryRegister result of true gives Registered with the proxy
        /// result as detail, false re-reads the status, and null moves on to the next path. If
        /// every path gives null, the device is restarted and polled when restartIfDeviceFroze is
        /// set, or just re-read otherwise. Any exception ends in NotOperationSupported with
        /// ServiceNotAvailable.
        /// </summary>
        private DeviceStatus Register(
            ManagerSettingsModel settings,
            bool turnOnRemoteMaintenance,
            bool restartIfDeviceFroze)
        {
            try
            {
                if (turnOnRemoteMaintenance && !RemoteMaintenace(true))
                {
                    Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.Register can not turn on MM");
                    return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.RemoteMaintenanceModeNotAvailable);
                }

                var baseUrl = (_useHttps ? "https://" : "http://") + WrapIpAddrForHttp(Device.IpAddress);

                // Any result other than ProxyNotSupported lets registration continue, and it
                // becomes the DetailedStatus of a successful result.
                var proxyResult = ProxyManager.SetProxy(this);
                if (proxyResult == DetailedStatusEnum.ProxyNotSupported)
                {
                    return new DeviceStatus(RegistrationStatusEnum.NotRegistered, proxyResult);
                }

                foreach (var cgiSubUrl in _setCgiUrls)
                {
                    var fullUrl = baseUrl + cgiSubUrl;
                    Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register() ip=<{0}>, try to register url=<{1}>", Device.IpAddress, fullUrl);

                    var res = TryRegister(fullUrl, settings);
                    if (res == true)
                    {
                        return new DeviceStatus(RegistrationStatusEnum.Registered, proxyResult);
                    }

                    if (res == false)
                    {
                        // registration process is not finished.
                        // let's give a chance to check if it has been successuf.
                        return IsDeviceRegistered();
                    }
                }

                Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.Register: error responses from device, restarting: {0}", Device.IpAddress);
                return restartIfDeviceFroze
                    ? RestartDeviceAndGetStatus()
                    : IsDeviceRegistered();

            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceCommandCenter.Register {0}", ex);
            }

            return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.ServiceNotAvailable);
        }

        /// <summary>
        /// Returns the result of the last RegisterDevice call that completed, or null when both
        /// attempts threw. The first attempt uses IsCcrx; the second runs only if the first did not
        /// return true, and uses the opposite layout. Example: first false and second throws gives
        /// false; first throws and second true gives true.
        /// </summary>
        private bool? TryRegister(string fullUrl, ManagerSettingsModel managerSettings)
        {
            bool? isOk = null;
            try
            {
                isOk = RegisterDevice(fullUrl, IsCcrx, managerSettings);
            }
            catch (Exception ex)
            {
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register Exception={0}:", ex);
            }

            if (isOk != true)
            {
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register try !IsCcrx={0}:", !IsCcrx);
                try
                {
                    isOk = RegisterDevice(fullUrl, !IsCcrx, managerSettings);
                }
                catch (Exception ex)
                {
                    Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Register !IsCcrx Exception={0}:", ex);
                }
            }
            return isOk;
        }

        /// <summary>
        /// Returns true as soon as any pattern in _checkRegStatusResponseRegs matches anywhere in
        /// the content, and false otherwise.
        /// </summary>
        private bool TryParseRegistrationResponse(string content)
        {
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.TryParseRegistrationResponse content = <{0}>", content);

            foreach (var checkRegStatusResponseReg in _checkRegStatusResponseRegs)
            {
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.TryParseRegistrationResponse try reg = <{0}>", checkRegStatusResponseReg);

                var m = Regex.IsMatch(content, checkRegStatusResponseReg);

                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.TryParseRegistrationResponse result = <{0}>", m);

                if (m)
                {
                    return true;
                }
            }

            return false;
        }

        private bool RegisterDevice(string url, bool isIsCcrx, ManagerSettingsModel managerSettings)
        {
            var postData = GetPostDataForRegistration(isIsCcrx, managerSettings);

            var response = HttpRequestHelper.Post(url, postData, _cookieContainer);

            // When _isCcrxNew is set the response is not parsed, so any POST that returns without
            // throwing counts as success.
            var res = _isCcrxNew || TryParseRegistrationResponse(response.Content);

            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.RegisterDevice returning = <{0}>", res);
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.RegisterDevice response.Content={0}", response.Content);

            return res;
        }

        /// <summary>
        /// Builds the setTMMSProxySettings form. The result pages depend on isIsCcrx, while the
        /// credential fields depend on _isCcrxNew and UseAccessCode, which gives four layouts for
        /// arg01_Access and the user fields. Password, user name and access code values are passed
        /// together with a masked or protected copy as the third PostDataParam argument.
        /// </summary>
        private PostData GetPostDataForRegistration(bool isIsCcrx, ManagerSettingsModel managerSettings)
        {
            //parameters
            //  arg01_Access
            //  arg01_Url
            //  arg02_url
            //  arg03_AccessCode
            //  arg04_Username                    compound "username:accesscode" for models C360
            //  arg05                             password
            //  arg06_Explanation
            //  arg07_username                    name of proxy user
            //  arg08                             password of proxy user
            //  arg09_InpUserName
            //  arg10_InpAccessCode
            //  submit001  "Submit"               таки да, именно в нижнем регистре всё написано
            //  func  "setTMMSProxySettings" 

            var postData = new PostData();

            if (isIsCcrx)
            {
                postData.Params.Add(new PostDataParam("okhtmfile", "/mngset/tmms/MngSet_Rslt.htm"));
                postData.Params.Add(new PostDataParam("failhtmfil", "/mngset/tmms/MngSet_Err.htm"));
            }
            else
            {
                postData.Params.Add(new PostDataParam("okhtmfile", "/adv/TMMSAdvApply.htm"));
                postData.Params.Add(new PostDataParam("failhtmfil", "/adv/AdvError.htm"));
            }


            //Global params
            postData.Params.Add(new PostDataParam("func", "setTMMSProxySettings"));
            postData.Params.Add(new PostDataParam("submit001", "Submit"));

            //Account info

            //Device description
            postData.Params.Add(new PostDataParam("arg06_Explanation", "Device registered by DRDTool"));

            //Server Url
            postData.Params.Add(new PostDataParam("arg02_url", managerSettings.Url));

            // A null Proxy is treated the same as UseProxy being false. Both proxy fields are
            // still sent, as empty strings.
            if (managerSettings.Proxy == null || !managerSettings.Proxy.UseProxy)
            {
                postData.Params.Add(new PostDataParam("arg08", string.Empty));
                postData.Params.Add(new PostDataParam("arg07_username", string.Empty));
            }
            else
            {
                postData.Params.Add(new PostDataParam("arg08", managerSettings.Proxy.Password, _passwordProtector.Protect(managerSettings.Proxy.Password)));
                postData.Params.Add(new PostDataParam("arg07_username", managerSettings.Proxy.UserName, LogProtector.MaskName(managerSettings.Proxy.UserName)));
            }

            //Login\Password or Access Code.
            postData.Params.Add(new PostDataParam("InpPassword1", string.Empty));
            // The access code is sent in every layout, including those that use a user name and
            // password.
            postData.Params.Add(new PostDataParam("arg03_AccessCode", managerSettings.AccessCode, LogProtector.MaskName(managerSettings.AccessCode)));

            // Example for the newer layout: with UseAccessCode false and an empty AccessCode,
            // arg01_Access is 1; with a non-empty AccessCode, it is 2.
            if (_isCcrxNew)
            {
                if (managerSettings.UseAccessCode)
                {
                    postData.Params.Add(new PostDataParam("arg01_Access", "0"));  // Device\\AccessCode, очевидно 0 = доступ по коду, 1 - не по коду
                }
                else
                {
                    postData.Params.Add(new PostDataParam("arg04_Username", managerSettings.UserName, _passwordProtector.Protect(managerSettings.UserName)));
                    postData.Params.Add(new PostDataParam("arg05", managerSettings.Password, _passwordProtector.Protect(managerSettings.Password)));
                    postData.Params.Add(new PostDataParam("InpPassword", managerSettings.Password, _passwordProtector.Protect(managerSettings.Password)));
                    postData.Params.Add(new PostDataParam("arg01_Access", string.IsNullOrEmpty(managerSettings.AccessCode) ? "1" : "2"));
                }
            }
            else if (managerSettings.UseAccessCode)
            {
                postData.Params.Add(new PostDataParam("arg01_Access", "1"));
            }
            else
            {
                postData.Params.Add(new PostDataParam("arg05", managerSettings.Password, _passwordProtector.Protect(managerSettings.Password))); // Пароль

                // This string is only the masked display value; the value actually posted is
                // UserNameWithAccessCode.
                string loggingFriendlyUserNameWithAccessCode;
                if (!string.IsNullOrWhiteSpace(managerSettings.AccessCode))
                {
                    loggingFriendlyUserNameWithAccessCode = string.Format(
                        "{0}:{1}",
                        LogProtector.MaskName(managerSettings.UserName),
                        LogProtector.MaskName(managerSettings.AccessCode));
                }
                else
                {
                    loggingFriendlyUserNameWithAccessCode = LogProtector.MaskName(managerSettings.UserName);
                }
                
                postData.Params.Add(new PostDataParam("arg01_Access", "0"));
                postData.Params.Add(new PostDataParam("arg04_Username", managerSettings.UserNameWithAccessCode, loggingFriendlyUserNameWithAccessCode));
                postData.Params.Add(new PostDataParam("InpPassword", managerSettings.Password, _passwordProtector.Protect(managerSettings.Password)));
            }

            return postData;
        }

        /// <summary>
        /// Fetches the query's page and decides in three steps. No match for the URL regex means
        /// unsupported. A match with an empty url group means supported but not registered.
        /// Otherwise the mode captured by TmmsModeRegex, checked against registeredStatuses,
        /// decides registration. Exceptions from the GET propagate to IsDeviceRegistered, which
        /// then tries the next query.
        /// </summary>
        private CheckDeviceRegistrationResult CheckRegistrationStatus(string baseUrl, CheckRegistrationStatusQuery regStatusQuery)
        {
            var response = HttpRequestHelper.Get(baseUrl + regStatusQuery.Url, _cookieContainer);
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.CheckRegistrationStatus response.Content={0}", response.Content);

            var tmmsUrlMatch = Regex.Match(response.Content, regStatusQuery.TmmsUrlRegex);
            if (!tmmsUrlMatch.Success)
            {
                return new CheckDeviceRegistrationResult
                {
                    IsOperationSupported = false,
                    IsDeviceRegistered = false
                };
            }

            // Compares by reference with the shared query instance. This is the only place
            // _isCcrxNew is set, and only after the CCRX page has matched the URL pattern.
            if (regStatusQuery == CcrxNewStatusQuery)
            {
                _isCcrxNew = true;
            }

            // none of Manager url is set
            if (string.IsNullOrEmpty(tmmsUrlMatch.Groups["url"].Value))
            {
                return new CheckDeviceRegistrationResult
                {
                    IsOperationSupported = true,
                    IsDeviceRegistered = false
                };
            }


            var match = Regex.Match(response.Content, regStatusQuery.TmmsModeRegex);
            var regMatches = match.Groups;
            // If the mode regex does not match, tmmsMode ends up empty and the device counts as
            // not registered.
            var tmmsMode = regMatches.Count > 1
                ? regMatches[1].Value
                : "";

            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.CheckRegistrationStatus tmmsMode = <{0}>", tmmsMode);

            var isRegistered = registeredStatuses.Contains(tmmsMode);
            Logger.Log.DebugFormat("RegistrationServiceCommandCenter.CheckRegistrationStatus isRegistered = <{0}>", isRegistered);

            return new CheckDeviceRegistrationResult
            {
                IsOperationSupported = true,
                IsDeviceRegistered = isRegistered
            };
        }

        /// <summary>
        /// Returns RestartDeviceFailed if the restart call fails. Otherwise it wakes the device and
        /// checks status up to five times, returning the first status other than
        /// NotOperationSupported with DetailedStatus Unknown. If every check still reads
        /// NotOperationSupported, it returns ServiceNotAvailable.
        /// </summary>
        private DeviceStatus RestartDeviceAndGetStatus()
        {
            if (!DevicePropertiesHelper.RestartDevice(Device))
            {
                //Failed to reset device
                Logger.Log.DebugFormat("RegistrationServiceCommandCenter.Unregister(): can not restart device");
                return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.RestartDeviceFailed);
            }

            DevicePropertiesHelper.WakeupDevice(Device.IpAddress, Device.AbsoluteModelName);
            // Check if the device has been restarted.

            for (var i = 0; i < _checkDeviceStatusRetries; i++)
            {
                // The sleep comes before each check, so the earliest read happens five seconds
                // after the wake-up call.
                Thread.Sleep((int)_checkDeviceStatusInterval.TotalMilliseconds);

                var result = IsDeviceRegistered();
                if (result.RegistrationStatus != RegistrationStatusEnum.NotOperationSupported)
                {
                    return new DeviceStatus(result.RegistrationStatus, DetailedStatusEnum.Unknown);
                }
            }

            return new DeviceStatus(RegistrationStatusEnum.NotOperationSupported, DetailedStatusEnum.ServiceNotAvailable);
        }
    }
}
