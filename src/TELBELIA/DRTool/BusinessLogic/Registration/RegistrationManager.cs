namespace TELBELIA.DRTool.BusinessLogic.Registration
{
    using System;
    using System.Collections.Generic;

    using TELBELIA.DRTool.BusinessLogic.Registration.WcfClient;
    using TELBELIA.DRTool.Domain.Discovery;
    using TELBELIA.DRTool.Domain.Settings;

    /// <summary>
    /// Registration of devices at the remote maintenance service.
    /// </summary>
    public class RegistrationManager
    {
        /// <summary>
        /// Removes the devices from the service: true when it confirms each of them.
        /// </summary>
        public bool UnregisterDevice(ManagerSettingsModel settings, List<DiscoveredDeviceModel> devices)
        {
            try
            {
                var client = new ServerDeviceServiceWcfClient(settings, devices);
                return client.Authenticate() && client.UnregisterDevice();
            }
            catch (Exception ex)
            {
                Logger.Log.Error("RegistrationManager.UnregisterDevice", ex);
                return false;
            }
        }
    }
}
