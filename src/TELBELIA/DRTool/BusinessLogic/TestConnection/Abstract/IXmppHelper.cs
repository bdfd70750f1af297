/*
 * Contract for testing XMPP server settings through a proxy and for testing proxy settings against
 * a URL.
 */
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract
{
    public interface IXmppHelper
    {
        bool TestXmppServerSettings(XmppSettingsModel settings, ProxySettings proxy);

        ProxySettingsTextResult TestProxyServerSettings(string url, ProxySettings settings);
    }
}
