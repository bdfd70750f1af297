/*
 * Holds the state that registration services share: the discovered device, the settings for
 * registration and for unregistration, and the CCRX flag, all fixed at construction. A password
 * protector is taken from the protection service singleton when each instance is created. A helper
 * prepares a raw IP address for use as a host in an HTTP URL.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration
{
    using System.Net;
    using System.Net.Sockets;

    using Fenvevo.Core.Security.Protection;

    using TELBELIA.DRTool.Domain.Discovery;
    using TELBELIA.DRTool.Domain.Settings;

    public class RegistrationServiceBase
    {
        protected IPasswordProtector _passwordProtector;

        public DiscoveredDeviceModel Device { get; private set; }

        public ManagerSettingsModel ManagerSettings { get; private set; }

        public ManagerSettingsModel ManagerSettingsUnregistration { get; private set; }

        public bool IsCcrx { get; private set; }

        public RegistrationServiceBase(
            DiscoveredDeviceModel device,
            ManagerSettingsModel managerSettings,
            ManagerSettingsModel managerSettingsUnregistration,
            bool isCcrx) 
        {
            Device = device;
            ManagerSettings = managerSettings;
            ManagerSettingsUnregistration = managerSettingsUnregistration;
            IsCcrx = isCcrx;
            // The protector is fetched once per instance, so derived services use whatever the
            // singleton held at construction time.
            _passwordProtector = ProtectionService.Instance.PasswordProtector;
        }

        protected static string WrapIpAddrForHttp(string rawIpAddr)
        {
            // For IPv6, address must be enclosed in square brackets
            IPAddress address;
            if (IPAddress.TryParse(rawIpAddr, out address))
            {
                if (address.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    return string.Format("[{0}]", rawIpAddr);
                }
            }
            return rawIpAddr;
        }
    }
}
