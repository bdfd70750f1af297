/*
 * Contract that tests MQTT settings together with manager settings and returns a bool.
 */
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract
{
    public interface IMqttHelper
    {
        bool TestMqttServerSettings(ManagerSettingsModel managerSettings, MqttSettingsModel settings);
    }
}
