using Fenvevo.Core.Security.Protection;
using ICSharpCode.Core;
using TELBELIA.DRTool.Common.Serialization;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.Wizard.Model
{
    /// <summary>
    /// The remote maintenance settings of Preferences: the service with its proxy, XMPP and MQTT. They are
    /// kept in the Core's property store as one protected JSON text, since they hold passwords.
    /// </summary>
    public class PreferencesModel
    {
        private const string PropertyName = "DRTool.RemoteMaintenanceSettings";

        public ManagerSettingsModel Manager { get; set; }

        public XmppSettingsModel Xmpp { get; set; }

        public MqttSettingsModel Mqtt { get; set; }

        /// <summary>
        /// The saved settings; the models' defaults when none were saved.
        /// </summary>
        public static PreferencesModel Load()
        {
            string saved = PropertyService.Get(PropertyName, string.Empty);
            if (saved.Length > 0)
                return JsonObjectSerializer.Deserialize<PreferencesModel>(ProtectionService.Instance.PasswordProtector.Unprotect(saved));
            var manager = ManagerSettingsModel.Default;
            manager.RemoteMaintenanceConnection = new RemoteMaintenanceConnection();
            return new PreferencesModel { Manager = manager, Xmpp = XmppSettingsModel.Default, Mqtt = MqttSettingsModel.Default };
        }

        public void Save()
        {
            PropertyService.Set(PropertyName, ProtectionService.Instance.PasswordProtector.Protect(JsonObjectSerializer.Serialize(this)));
        }
    }
}
