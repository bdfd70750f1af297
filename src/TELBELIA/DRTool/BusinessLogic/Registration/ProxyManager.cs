/*
 * Pushes the proxy settings from the manager settings to a device, either directly through a
 * command-center service or through a WSDL service that can fall back to a command-center service.
 * The WSDL path reads the device's current proxy and stops early if it already matches the
 * requested settings. Otherwise it merges the requested credentials into the account whose service
 * type is ALL, overwrites mode, host and port, and writes the entry back. If the read reports no
 * support, or the write returns false, a command-center service is built from the same device and
 * settings and used instead.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration
{
    using System.Linq;

    using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;

    using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter;
    using TELBELIA.DRTool.BusinessLogic.Registration.Wsdl;
    using TELBELIA.DRTool.Domain;

    public static class ProxyManager
    {
        public static DetailedStatusEnum SetProxy(RegistrationServiceCommandCenterBase ccService)
        {
            return ccService.SetProxySettings();
        }

        public static DetailedStatusEnum SetProxy(RegistrationServiceWsdlBase wsdlService)
        {
            // A true result means the WSDL path either found nothing to change or wrote the
            // settings, and then Undefined is returned rather than a status from the device; false
            // leads to the command-center route.
            return GetAndSetProxySettingsViaWsdl(wsdlService)
                ? DetailedStatusEnum.Undefined
                : SetProxySettingsViaCcrx(wsdlService);
        }

        private static bool GetAndSetProxySettingsViaWsdl(RegistrationServiceWsdlBase wsdlService)
        {
            var getResult = wsdlService.GetProxySettings();
            if (!getResult.IsSetProxySupported)
            {
                // Can not get proxy settings. Maybe this proxy manager service not support. Fall back to CCRX.
                return false;
            }

            // Compare with proxy settings (passed from GUI)
            var proxySettings = wsdlService.ManagerSettings.Proxy;
            // A device that reports no proxy entry is treated as proxy OFF with no accounts, so
            // the comparison and the account lookup below always have an entry to work on.
            var currentProxy = getResult.Proxy
                              ?? new HTTP_PROXY_ENTRY
                              {
                                  proxy_mode = PROXY_MODE_TYPE.OFF,
                                  proxy_account = new PROXY_ACCOUNT_ENTRY[] { }
                              };
            // When the requested settings equal the device entry, true is returned without any
            // write call.
            if (proxySettings.Equals(currentProxy))
            {
                // Proxy settings are the same. Do nothing.
                return true;
            }

            // Credentials are merged only when both user name and password are non-null; otherwise
            // the device's existing accounts are sent back unchanged.
            if (proxySettings.UserName != null && proxySettings.Password != null)
            {
                // Only the first account with service type ALL is touched; accounts for other
                // service types are kept as they are.
                var proxyAccount = currentProxy.proxy_account.FirstOrDefault(acc => acc.service_type == SERVICE_TYPE.ALL);
                if (proxyAccount == null)
                {
                    var newProxyAccount = new PROXY_ACCOUNT_ENTRY
                                          {
                                              service_type = SERVICE_TYPE.ALL,
                                              user_name = proxySettings.UserName,
                                              password = proxySettings.Password,
                                              service_typeSpecified = true
                                          };
                    // The array is copied into a list because an array cannot grow, and the
                    // extended copy then replaces the entry's account array.
                    var accounts = currentProxy.proxy_account.ToList();
                    accounts.Add(newProxyAccount);
                    currentProxy.proxy_account = accounts.ToArray();
                }
                else
                {
                    proxyAccount.user_name = proxySettings.UserName;
                    proxyAccount.password = proxySettings.Password;
                    proxyAccount.service_typeSpecified = true;
                }
            }

            currentProxy.proxy_mode = proxySettings.UseProxy ? PROXY_MODE_TYPE.ON : PROXY_MODE_TYPE.OFF;
            // HTTP and SSL share one host and one port, so the device ends up with identical
            // values for both protocols.
            currentProxy.proxy_server_name_ssl = currentProxy.proxy_server_name_http
                                               = proxySettings.HostName;
            currentProxy.proxy_port_number_ssl = currentProxy.proxy_port_number_http
                                               = proxySettings.Port;
            // The Specified flags make XmlSerializer emit these value-type elements; if a flag
            // stays false, its element is left out of the request.
            currentProxy.proxy_auto_detect_settingSpecified = currentProxy.proxy_modeSpecified
                                                            = currentProxy.proxy_port_number_httpSpecified
                                                            = currentProxy.proxy_port_number_sslSpecified
                                                            = true;

            return wsdlService.SetProxySettings(currentProxy);
        }

        private static DetailedStatusEnum SetProxySettingsViaCcrx(RegistrationServiceWsdlBase wsdlService)
        {
            // The fallback service gets the same device, both settings models and the CCRX flag,
            // and its own SetProxySettings result is returned.
            return SetProxy(new RegistrationServiceCommandCenterBase(
                wsdlService.Device, wsdlService.ManagerSettings, wsdlService.ManagerSettingsUnregistration, wsdlService.IsCcrx));
        }
    }
}
