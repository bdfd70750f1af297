/*
 * Holds the outcome of a proxy query: whether setting a proxy is supported, false unless assigned,
 * and the proxy entry.
 */
using Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings;
using TELBELIA.DRTool.Domain.Settings;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Common;

namespace TELBELIA.DRTool.BusinessLogic.Registration.Wsdl
{
    internal class GetProxyResult
    {
        public bool IsSetProxySupported = false;
        public HTTP_PROXY_ENTRY Proxy;
    }
}
