/*
 * Serializable connection settings for a manager service: URL, user credentials, an optional
 * access code, a proxy and a remote-maintenance connection. Default returns empty strings,
 * access-code use switched on and a proxy on port 80, leaving the remote-maintenance connection
 * null. UserNameWithAccessCode and the access-code checks build on these fields.
 */
using System;
using System.Text.RegularExpressions;

namespace TELBELIA.DRTool.Domain.Settings
{
    [Serializable]
    public class ManagerSettingsModel
    {
        private static string _accessCodeRegexExpr = "^([a-zA-Z0-9]{8})$";

        public static ManagerSettingsModel Default
        {
            get
            {
                return new ManagerSettingsModel()
                {
                    AccessCode = string.Empty,
                    Password = string.Empty,
                    UserName = string.Empty,
                    UseAccessCode = true,
                    Url = string.Empty,
                    Proxy = new ProxySettings() { Port = 80 }
                };
            }
        }

        public string Url { get; set; }
        public string AccessCode { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public bool UseAccessCode { get; set; }
        public ProxySettings Proxy { get; set; }
        public RemoteMaintenanceConnection RemoteMaintenanceConnection { get; set; }

        public string UserNameWithAccessCode
        {
            // For example, UserName "admin" with AccessCode "AB12CD34" gives "admin:AB12CD34". A
            // null, empty or blank code gives UserName alone.
            get { return string.IsNullOrWhiteSpace(AccessCode) ? UserName : string.Format("{0}:{1}", UserName, AccessCode); }
        }

        public static bool IsAcceeCodeValid(string code)
        {
            // Exactly eight ASCII letters or digits pass, such as "AB12CD34". "AB12-D34" or any
            // seven-character code fails.
            if (code.Length != 8)
                return false;

            var reg = new Regex(_accessCodeRegexExpr);
            var res = reg.IsMatch(code);
            return res;
        }

        public bool IsAcceeCodeValid()
        {
            return IsAcceeCodeValid(AccessCode);
        }
    }
}
