using Fenvevo.Core.Security.Protection;
using ICSharpCode.Core;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.Wizard.Model
{
    /// <summary>
    /// The remote maintenance settings of Preferences: the service with its proxy, XMPP and MQTT. They are
    /// kept in the Core's property store, passwords protected.
    /// </summary>
    public class PreferencesModel
    {
        private const string PropertyName = "DRTool.Preferences";

        public ManagerSettingsModel Manager { get; set; }

        public XmppSettingsModel Xmpp { get; set; }

        public MqttSettingsModel Mqtt { get; set; }

        /// <summary>
        /// The saved settings; the models' defaults for what was never saved.
        /// </summary>
        public static PreferencesModel Load()
        {
            var p = PropertyService.Get(PropertyName, new Properties());
            var manager = ManagerSettingsModel.Default;
            manager.Url = p.Get("Url", manager.Url);
            manager.UseAccessCode = p.Get("UseAccessCode", manager.UseAccessCode);
            manager.AccessCode = p.Get("AccessCode", manager.AccessCode);
            manager.UserName = p.Get("UserName", manager.UserName);
            manager.Password = Unprotect(p.Get("Password", string.Empty));
            manager.RemoteMaintenanceConnection = new RemoteMaintenanceConnection();
            manager.Proxy.UseProxy = p.Get("ProxyUse", false);
            manager.Proxy.HostName = p.Get("ProxyHostName", string.Empty);
            manager.Proxy.Port = p.Get("ProxyPort", manager.Proxy.Port);
            manager.Proxy.UserName = p.Get("ProxyUserName", string.Empty);
            manager.Proxy.Password = Unprotect(p.Get("ProxyPassword", string.Empty));

            var xmpp = XmppSettingsModel.Default;
            xmpp.Server = p.Get("XmppServer", xmpp.Server);
            xmpp.Port = p.Get("XmppPort", xmpp.Port);
            xmpp.Domain = p.Get("XmppDomain", xmpp.Domain);
            xmpp.UserName = p.Get("XmppUserName", string.Empty);
            xmpp.Password = Unprotect(p.Get("XmppPassword", string.Empty));
            xmpp.UseBosh = p.Get("XmppUseBosh", xmpp.UseBosh);
            xmpp.BoshUrl = p.Get("XmppBoshUrl", xmpp.BoshUrl);

            var mqtt = MqttSettingsModel.Default;
            mqtt.Server = p.Get("MqttServer", mqtt.Server);
            return new PreferencesModel { Manager = manager, Xmpp = xmpp, Mqtt = mqtt };
        }

        public void Save()
        {
            var p = new Properties();
            p.Set("Url", Manager.Url);
            p.Set("UseAccessCode", Manager.UseAccessCode);
            p.Set("AccessCode", Manager.AccessCode);
            p.Set("UserName", Manager.UserName);
            p.Set("Password", Protect(Manager.Password));
            p.Set("ProxyUse", Manager.Proxy.UseProxy);
            p.Set("ProxyHostName", Manager.Proxy.HostName);
            p.Set("ProxyPort", Manager.Proxy.Port);
            p.Set("ProxyUserName", Manager.Proxy.UserName);
            p.Set("ProxyPassword", Protect(Manager.Proxy.Password));
            p.Set("XmppServer", Xmpp.Server);
            p.Set("XmppPort", Xmpp.Port);
            p.Set("XmppDomain", Xmpp.Domain);
            p.Set("XmppUserName", Xmpp.UserName);
            p.Set("XmppPassword", Protect(Xmpp.Password));
            p.Set("XmppUseBosh", Xmpp.UseBosh);
            p.Set("XmppBoshUrl", Xmpp.BoshUrl);
            p.Set("MqttServer", Mqtt.Server);
            PropertyService.Set(PropertyName, p);
        }

        private static string Protect(string password)
        {
            return string.IsNullOrEmpty(password) ? string.Empty : ProtectionService.Instance.PasswordProtector.Protect(password);
        }

        private static string Unprotect(string password)
        {
            return string.IsNullOrEmpty(password) ? string.Empty : ProtectionService.Instance.PasswordProtector.Unprotect(password);
        }
    }
}
