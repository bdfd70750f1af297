using TELBELIA.DRTool.BusinessLogic.TestConnection.Abstract;
using Fenvevo.Core.Security.Protection;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.TestConnection
{
    /// <summary>
    /// Provides operations with server connections.
    /// </summary>
    public class ConnectionService
    {
        private readonly IManagerHelper _managerHelper;
        private readonly IXmppHelper _xmppHelper;
        private readonly IMqttHelper _mqttHelper;
        private readonly IPasswordProtector _passwordProtector;
        /// <summary>
        /// Initialize new instance of ConnectionService.
        /// </summary>
        public ConnectionService()
        {
            _managerHelper = new ManagerHelper();
            _xmppHelper = new XmppHelper();
            _mqttHelper = new MqttHelper();
            _passwordProtector = ProtectionService.Instance.PasswordProtector;
        }

        /// <summary>
        /// Initialize new instance of ConnectionService.
        /// </summary>
        /// <param name="managerHelper">Manager connection ServiceManager operations.</param>
        /// <param name="xmppHelper">Xmpp server connection operations.</param>
        public ConnectionService(IManagerHelper managerHelper, IXmppHelper xmppHelper)
        {
            _managerHelper = managerHelper;
            _xmppHelper = xmppHelper;
            _passwordProtector = ProtectionService.Instance.PasswordProtector;
        }

        /// <summary>
        /// Test specified manager server connection settings.
        /// </summary>
        /// <param name="settings">Manager server settings.</param>
        /// <returns>True if connection settings are valid.</returns>
        public bool TestManagerServerSettings(ManagerSettingsModel settings)
        {
            // Password is passed through the protector and names are masked before logging.
            Logger.Log.DebugFormat("ConnectionService.TestManagerServerSettings AcceeCode=<{0}>, Password=<{1}>, Url=<{2}>, UserName=<{3}>",
                LogProtector.MaskName(settings.AccessCode), _passwordProtector.Protect(settings.Password), settings.Url,
                LogProtector.MaskName(settings.UserName));

            // Success means only that a token was returned; the agent name is a fixed placeholder
            // for the test.
            bool result = _managerHelper.GetToken(settings, "fake_agent") != null;

            Logger.Log.DebugFormat("ConnectionService.TestManagerServerSettings result is null", result);

            return result;
        }

        /// <summary>
        /// Test specified Xmpp server connection settings.
        /// </summary>
        /// <param name="settings">Xmpp server settings.</param>
        /// <param name="proxy">ProxyRout settings.</param>
        /// <returns>True if connection settings are valid.</returns>
        public bool TestXmppServerSettings(XmppSettingsModel settings, ProxySettings proxy)
        {
            Logger.Log.DebugFormat("ConnectionService.TestXmppServerSettings Password=<{0}>, Port=<{1}>, Server=<{2}>, UseBosh=<{3}>, UserName=<{4}>",
                _passwordProtector.Protect(settings.Password), settings.Port, settings.Server, settings.UseBosh,
                LogProtector.MaskName(settings.UserName));

            var result = _xmppHelper.TestXmppServerSettings(settings, proxy);

            Logger.Log.DebugFormat("ConnectionService.TestXmppServerSettings result=<{0}>", result);

            return result;
        }

        /// <summary>
        /// The MQTT test also receives the manager settings, which the helper uses with the MQTT
        /// settings.
        /// </summary>
        public bool TestMqttServerSettings(ManagerSettingsModel managerSettings, MqttSettingsModel settings)
        {
            Logger.Log.DebugFormat("ConnectionService.TestMqttServerSettings Port=<{0}>, Server=<{1}>",
                settings.Port, settings.Server);

            var result = _mqttHelper.TestMqttServerSettings(managerSettings, settings);

            Logger.Log.DebugFormat("ConnectionService.TestMqttServerSettings result=<{0}>", result);

            return result;
        }


        /// <summary>
        /// Test specified Proxy server connection settings.
        /// </summary>
        /// <param name="url">Url to test.</param>
        /// <param name="settings">Proxy server settings.</param>
        /// <returns>Result of the proxy connection test.</returns>
        public ProxySettingsTextResult TestProxyServerSettings(string url, ProxySettings settings)
        {
            Logger.Log.DebugFormat("ConnectionService.TestProxyServerSettings Password=<{0}>, Port=<{1}>, Server=<{2}>, UserName=<{3}>, UseProxy=<{4}>",
                _passwordProtector.Protect(settings.Password), settings.Port, settings.HostName, LogProtector.MaskName(settings.UserName), settings.UseProxy);

            var result = _xmppHelper.TestProxyServerSettings(url, settings);

            Logger.Log.DebugFormat("ConnectionService.TestProxyServerSettings result=<{0}>", result.Result);

            return result;
        }
    }
}
