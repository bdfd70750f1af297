/*
 * Serializable proxy settings that can be validated, compared and logged. Equals accepts either
 * another ProxySettings, compared field by field, or an HTTP_PROXY_ENTRY from the device-settings
 * SOAP service. For an entry, it checks the proxy mode, the HTTP host and port, and the
 * HTTP-service account. Any other object is unequal. ToString masks the user name and protects the
 * password before writing them into the text.
 */
using System;
using System.Linq;
using Fenvevo.Core.Security.Protection;
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;

namespace TELBELIA.DRTool.Domain.Settings
{
    [Serializable]
    public class ProxySettings
    {
        public string HostName { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseProxy { get; set; }

        public static bool IsHostNameValid(string host)
        {
            return Uri.CheckHostName(host) != UriHostNameType.Unknown;
        }

        public bool IsHostNameValid()
        {
            return IsHostNameValid(HostName);
        }


        public override bool Equals(object obj)
        {
            var proxy = obj as HTTP_PROXY_ENTRY;
            if (proxy != null)
            {
                // Only the account with the HTTP service type counts. If there is none, the local
                // user name and password must both be null to match.
                var httpAcc = proxy.proxy_account.FirstOrDefault(acc => acc.service_type == SERVICE_TYPE.HTTP);
                if (httpAcc == null)
                {
                    if (UserName != null || Password != null)
                        return false;
                }
                // UseProxy true matches HTTP_CORP or MANUAL mode, and any other mode matches
                // UseProxy false.
                return
                    UseProxy == (proxy.proxy_mode == PROXY_MODE_TYPE.HTTP_CORP || proxy.proxy_mode == PROXY_MODE_TYPE.MANUAL)
                    && HostName == proxy.proxy_server_name_http
                    && Port == proxy.proxy_port_number_http
                    && (httpAcc == null || (UserName == httpAcc.user_name
                    && Password == httpAcc.password));
            }

            var proxySetting = obj as ProxySettings;
            if (proxySetting != null)
                return (UseProxy == proxySetting.UseProxy) && (HostName == proxySetting.HostName) && (Port == proxySetting.Port) &&
                       (UserName == proxySetting.UserName) && (Password == proxySetting.Password);

            return false;
        }

        public override string ToString()
        {
            return
                string.Format(
                    "User proxy -<{0}>, Host - <{1}>, Port - <{2}>, Username - <{3}>, Password - <{4}>",
                    UseProxy,
                    HostName,
                    Port,
                    Fenvevo.Core.Security.Protection.LogProtector.MaskName(this.UserName),
                    this.Password != null ? ProtectionService.Instance.PasswordProtector.Protect(Password) : "<null>");
        }
    }
}
