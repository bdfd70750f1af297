using Fenvevo.Core.Adaptors;
using TELBELIA.DRTool.BusinessLogic;
using TELBELIA.DRTool.Domain.Discovery;

namespace TELBELIA.DRTool.Common
{
    /// <summary>
    /// Connection parameters of a discovered device, from the target info discovery stored with it.
    /// </summary>
    public class AdaptorParamsHelper
    {
        public AdaptorParams GetAdaptorParams(DiscoveredDeviceModel device)
        {
            return new AdaptorParams(DevicePropertiesHelper.GetTargetInfo(device));
        }
    }
}
