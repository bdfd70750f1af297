/*
 * Builds the registration service for a discovered device. Every call returns a WSDL service with
 * command-center fallback, and the CCRX flag it passes on is derived from the HTTP URL list for
 * the device's model. The static constructor adjusts process-wide HTTP settings once, before the
 * first call to Get.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration
{
    using System.Net;

    using TELBELIA.DRTool.BusinessLogic.Registration.Abstract;
    using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models;
    using TELBELIA.DRTool.Common;
    using TELBELIA.DRTool.Domain.Discovery;
    using TELBELIA.DRTool.Domain.Settings;

    public static class RegistrationServiceFactory
    {
        static RegistrationServiceFactory()
        {
            // ServicePointManager settings apply to every later web request in the process, not
            // only to registration traffic. Turning Expect100Continue off sends request bodies
            // without first waiting for a 100-Continue reply.
            ServicePointManager.CertificatePolicy = new TrustAllCertificatePolicy();
            ServicePointManager.Expect100Continue = false;
        }

        public static IRegistrationService Get(
            DiscoveredDeviceModel device,
            ManagerSettingsModel managerSettings,
            ManagerSettingsModel managerSettingsUnregistration)
        {
            Logger.Log.Debug("RegistrationServiceFactory(): " + device.IpAddress);
            var isCcrx = IsDeviceCCRX(device.AbsoluteModelName);

            return new RegistrationServiceWsdlWithCCFallback(device, managerSettings, managerSettingsUnregistration, isCcrx);
        }

        private static bool IsDeviceCCRX(string modelName)
        {
            var urls = DevicePropertiesHelper.GetAllHttpUrls(modelName);
            // The flag is true only when the list has exactly one URL and that URL equals the
            // literal "[MISSING]". A null list, an empty list or several URLs all give false.
            return urls != null && urls.Length == 1 && urls[0] == "[MISSING]";
        }
    }
}
