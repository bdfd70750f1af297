/*
 * Carries a NetworkSettings value and a NetworkSettingsSupport value together as one result.
 */
using TELBELIA.DeviceSettings.Models;

namespace Fenvevo.Device.Services.DeviceSettings.Models
{
    public class GetSettingsOperationResult
    {
        public NetworkSettings NetworkSettings { get; set; }
        public NetworkSettingsSupport SupportedSetting { get; set; }
    }
}
