using System;
using System.Configuration;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using LoginResultCode = Fenvevo.Core.Services.Soap.AuthenticationAuthorization.RESULT_CODE_TYPE;
using SettingResultCode = Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings.RESULT_CODE_TYPE;

namespace TELBELIA.DRTool.BusinessLogic.Registration.Wsdl
{
    /// <summary>
    /// The account the device's SOAP services are logged in with.
    /// </summary>
    public enum LoginAs
    {
        /// <summary>
        /// The service account of the DefaultWsdlCredentials configuration, when it is in use.
        /// </summary>
        KFSAdmin,
        /// <summary>
        /// The device login and password of the device's communication settings.
        /// </summary>
        RSAdmin,
        /// <summary>
        /// The device's administrator: no login name, the center password.
        /// </summary>
        Admin
    }

    /// <summary>
    /// Status is OK when the login gave a token.
    /// </summary>
    public class LoginResult
    {
        public DetailedStatusEnum Status;
        public USERTOKEN_ENTRY Token;
        public bool IsRSAdmin;
    }

    /// <summary>
    /// The device's SOAP services as the registration over them uses them: the login, the URL of a
    /// service on the device, and the device's proxy setting (a network setting).
    /// </summary>
    public class RegistrationServiceWsdlBase : RegistrationServiceBase
    {
        private const int HttpPort = 9090;
        private const int HttpsPort = 9091;

        protected static readonly TimeSpan _loginTimeout = TimeSpan.FromSeconds(30);

        protected DeviceSettingService _deviceSettingService;

        public RegistrationServiceWsdlBase(
            DiscoveredDeviceModel device,
            ManagerSettingsModel managerSettings,
            ManagerSettingsModel managerSettingsUnregistration,
            bool isCcrx)
            : base(device, managerSettings, managerSettingsUnregistration, isCcrx)
        {
        }

        /// <summary>
        /// A refused login gives AuthenticationFailed, a device whose login service does not answer
        /// TargetNA; the KFS account is refused without asking the device when it is not configured.
        /// </summary>
        protected LoginResult Login(LoginAs loginAs)
        {
            var settings = Device.DiscoveryParams;
            string user = settings.DeviceLogin;
            string password = settings.DevicePass;
            if (loginAs == LoginAs.KFSAdmin)
            {
                var credentials = Device.DefaultWsdlCredentials ?? ConfigurationManager.GetSection("DefaultWsdlCredentials") as DefaultWsdlCredentials;
                if (credentials == null || !credentials.UseDefaul)
                {
                    return new LoginResult { Status = DetailedStatusEnum.AuthenticationFailed };
                }
                user = credentials.Login;
                password = credentials.Password;
            }
            else if (loginAs == LoginAs.Admin)
            {
                user = string.Empty;
                password = settings.CommandCenterPassword;
            }

            try
            {
                var service = new AuthenticationAuthorizationService { Timeout = (int)_loginTimeout.TotalMilliseconds };
                service.Url = FixDeviceServiceUrl(service.Url, settings.UseSsl, Device.IpAddress);
                var response = service.login_system(new login_systemRequest
                {
                    userid = user ?? string.Empty,
                    password = password ?? string.Empty,
                    authentication_method = settings.IsLocalAuth ? AUTHENTICATION_TYPE.LOCAL : AUTHENTICATION_TYPE.NETWORK,
                    authentication_methodSpecified = true
                });
                Logger.Log.DebugFormat("RegistrationServiceWsdlBase.Login({0}) ip=<{1}> result={2}", loginAs, Device.IpAddress, response.result);
                if (response.result != LoginResultCode.SUCCESS || response.usertoken == null)
                {
                    return new LoginResult { Status = DetailedStatusEnum.AuthenticationFailed };
                }
                return new LoginResult { Status = DetailedStatusEnum.OK, Token = response.usertoken, IsRSAdmin = loginAs == LoginAs.RSAdmin };
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdlBase.Login({0}) ip=<{1}> error: <{2}>", loginAs, Device.IpAddress, ex);
                return new LoginResult { Status = DetailedStatusEnum.TargetNA };
            }
        }

        /// <summary>
        /// The service's URL on the device: its path, on the device's address, over HTTPS (port
        /// 9091) or HTTP (port 9090).
        /// </summary>
        protected static string FixDeviceServiceUrl(string url, bool useSsl, string ip)
        {
            return string.Format("{0}://{1}:{2}{3}", useSsl ? "https" : "http", WrapIpAddrForHttp(ip), useSsl ? HttpsPort : HttpPort, new Uri(url).AbsolutePath);
        }

        /// <summary>
        /// IsSetProxySupported is false when the device does not give its proxy setting.
        /// </summary>
        internal GetProxyResult GetProxySettings()
        {
            try
            {
                var response = _deviceSettingService.get_network_setting(new get_network_settingRequest { type = NETWORK_SETTING_ENTRY_TYPE.PROXY_SETTING });
                if (response.result == SettingResultCode.SUCCESS)
                {
                    return new GetProxyResult { IsSetProxySupported = true, Proxy = response.information == null ? null : response.information.proxy_setting };
                }
                Logger.Log.DebugFormat("RegistrationServiceWsdlBase.GetProxySettings ip=<{0}> result={1}", Device.IpAddress, response.result);
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdlBase.GetProxySettings ip=<{0}> error: <{1}>", Device.IpAddress, ex);
            }
            return new GetProxyResult();
        }

        internal bool SetProxySettings(HTTP_PROXY_ENTRY proxy)
        {
            try
            {
                var response = _deviceSettingService.set_network_setting(new set_network_settingRequest
                {
                    type = NETWORK_SETTING_ENTRY_TYPE.PROXY_SETTING,
                    information = new NETWORK_SETTING_ENTRY { proxy_setting = proxy }
                });
                Logger.Log.DebugFormat("RegistrationServiceWsdlBase.SetProxySettings ip=<{0}> result={1}", Device.IpAddress, response.result);
                return response.result == SettingResultCode.SUCCESS;
            }
            catch (Exception ex)
            {
                Logger.Log.ErrorFormat("RegistrationServiceWsdlBase.SetProxySettings ip=<{0}> error: <{1}>", Device.IpAddress, ex);
                return false;
            }
        }
    }
}
