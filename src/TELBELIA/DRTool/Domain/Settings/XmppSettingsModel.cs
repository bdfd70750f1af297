/*
 * Serializable XMPP connection settings with a fixed Default plus static and instance validators.
 * The instance versions pass the object's own fields to the static ones.
 */
using System;

namespace TELBELIA.DRTool.Domain.Settings
{
    [Serializable]
    public class XmppSettingsModel
    {
        public static XmppSettingsModel Default
        {
            get
            {
                return new XmppSettingsModel()
                {
                    Server = "203.0.113.10",
                    Port = 5222,
                    Domain = "xmpp-dev.example",
                    UseBosh = false,
                    BoshUrl = "http://203.0.113.10/http-bind/"
                };
            }
        }

        public string Server { get; set; }

        public int Port { get; set; }

        public string Domain { get; set; }

        public bool UseBosh { get; set; }

        public string BoshUrl { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public static bool IsPortValid(int port)
        {
            // Accepts 1 to 65534. Zero, negatives and 65535 fail, while Default's 5222 passes.
            if (port < 65535 && port > 0)
                return true;
            return false;
        }

        public static bool IsDomainNameValid(string name)
        {
            return Uri.CheckHostName(name) != UriHostNameType.Unknown;
        }

        public static bool IsCredentialsValid(string userName, string pass)
        {
            return (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(pass));
        }

        public bool IsPortValid()
        {
            return IsPortValid(Port);
        }

        public bool IsDomailValid()
        {
            return IsDomainNameValid(Domain);
        }

        public bool IsCredentialsValid()
        {
            // Credentials matter only with BOSH. With UseBosh false this returns true even when
            // UserName and Password are empty, as in Default. With UseBosh true, both must be
            // non-empty.
            return (!UseBosh) || IsCredentialsValid(UserName, Password);
        }
    }
}
