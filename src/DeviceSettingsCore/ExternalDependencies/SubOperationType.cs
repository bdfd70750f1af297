/*
 * Sub-operation kinds numbered 0 to 5; ManualRestart equals RestartDevice and GracefullyPowerCycle
 * equals RestartNetwork.
 */
namespace DeviceSettingsCore.ExternalDependencies
{
    public enum SubOperationType
    {
        SystemSettings,
        DefaultSettings,
        NetworkSettings,
        AdvancedSettings,
        RestartNetwork,
        RestartDevice,
        ManualRestart = RestartDevice,
        GracefullyPowerCycle = RestartNetwork
    }
}
