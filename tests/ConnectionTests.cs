using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using TELBELIA.DRTool.BusinessLogic;
using TELBELIA.DRTool.BusinessLogic.Registration;
using TELBELIA.DRTool.BusinessLogic.Registration.WcfClient;
using TELBELIA.DRTool.BusinessLogic.TestConnection;
using TELBELIA.DRTool.Domain.AppSection;
using TELBELIA.DRTool.Domain.Diagnostic;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// The connection tests, diagnostics and help of Preferences, against the stand-ins that build-and-test.sh
    /// starts (stubs/rms: the service on 127.0.0.1:8080 with access code Ab12Cd34, prosody on 15222, mosquitto
    /// on ws://127.0.0.1:18083, tinyproxy on 18888). Port 9 on 127.0.0.1 stands for a server that is down.
    /// </summary>
    public class ConnectionTests
    {
        private static readonly System.Configuration.Configuration ProgramConfig =
            ConfigurationManager.OpenExeConfiguration(typeof(ConnectionService).Assembly.Location);

        private static ManagerSettingsModel Manager(string url = "http://127.0.0.1:8080", string accessCode = "Ab12Cd34")
        {
            var settings = ManagerSettingsModel.Default;
            settings.Url = url;
            settings.AccessCode = accessCode;
            settings.Proxy.Password = string.Empty;
            return settings;
        }

        private static XmppSettingsModel Xmpp(string password)
        {
            return new XmppSettingsModel { Server = "127.0.0.1", Port = 15222, Domain = "localhost", UserName = "drtool", Password = password };
        }

        private static ProxySettings Proxy(bool useProxy, int port)
        {
            return new ProxySettings { UseProxy = useProxy, HostName = "127.0.0.1", Port = port, UserName = string.Empty, Password = string.Empty };
        }

        [Fact]
        public void ManagerTestGetsATokenForTheAccessCodeOnly()
        {
            var service = new ConnectionService();

            Assert.True(service.TestManagerServerSettings(Manager()));
            Assert.False(service.TestManagerServerSettings(Manager(accessCode: "Zz99Yy88")));
            Assert.False(service.TestManagerServerSettings(Manager("http://127.0.0.1:9")));
        }

        [Fact]
        public void ManagerTestSignsInWithUserAndPasswordWhenNoAccessCodeIsUsed()
        {
            var settings = Manager();
            settings.UseAccessCode = false;
            settings.UserName = "admin";
            settings.Password = "rms-secret";
            var service = new ConnectionService();

            Assert.True(service.TestManagerServerSettings(settings));
            settings.Password = "wrong";
            Assert.False(service.TestManagerServerSettings(settings));
        }

        [Fact]
        public void XmppTestLogsInWithTheAccountOnly()
        {
            var service = new ConnectionService();

            Assert.True(service.TestXmppServerSettings(Xmpp("xmpp-secret"), Proxy(false, 0)));
            Assert.False(service.TestXmppServerSettings(Xmpp("wrong"), Proxy(false, 0)));
        }

        [Fact]
        public void MqttTestOpensASessionOnTheBrokerAndFailsWhenItIsDown()
        {
            var service = new ConnectionService();

            Assert.True(service.TestMqttServerSettings(Manager(), new MqttSettingsModel { Server = "ws://127.0.0.1:18083" }));
            Assert.False(service.TestMqttServerSettings(Manager(), new MqttSettingsModel { Server = "ws://127.0.0.1:9" }));
        }

        /// <summary>
        /// Mono sends no request for a loopback address through a proxy: the service is reached through
        /// tinyproxy by the name rms.test, which only the proxy resolves.
        /// </summary>
        [Fact]
        public void ProxyTestReachesTheServiceDirectlyOrThroughTheProxySet()
        {
            var service = new ConnectionService();

            Assert.True(service.TestProxyServerSettings("http://127.0.0.1:8080", Proxy(false, 9)).Result);
            Assert.True(service.TestProxyServerSettings("http://rms.test:8080", Proxy(true, 18888)).Result);
            var down = service.TestProxyServerSettings("http://rms.test:8080", Proxy(true, 9));
            Assert.False(down.Result);
            Assert.NotEmpty(down.Details);
        }

        [Fact]
        public void UnregistrationRemovesOnlyDevicesTheServiceHolds()
        {
            var client = new ServerDeviceServiceWcfClient(Manager(), null);
            Assert.True(client.Authenticate());
            Assert.True(client.RegisterDevice("SN-REGISTERED"));
            var registered = new List<DiscoveredDeviceModel> { new DiscoveredDeviceModel { SerialNumber = "SN-REGISTERED" } };

            Assert.True(new RegistrationManager().UnregisterDevice(Manager(), registered));
            Assert.False(new RegistrationManager().UnregisterDevice(Manager(), registered));
            Assert.False(new RegistrationManager().UnregisterDevice(Manager(accessCode: "Zz99Yy88"), registered));
        }

        [Fact]
        public void DiagnosticListsEveryConfiguredEndpointWithItsResult()
        {
            var urls = (RestIpiSection)ProgramConfig.GetSection("RestIpi");
            var progress = new List<int>();
            var service = new DiagnosticService(progress.Add, 443, new DiagnosticHelper());

            var up = Endpoints(service.Start(Manager(), urls));
            var down = Endpoints(service.Start(Manager("http://127.0.0.1:9"), urls));

            Assert.Equal(urls.Instances.Cast<Api>().Select(a => a.Url), up.Select(r => r.Url));
            Assert.All(up, r => Assert.True(r.Result, r.Url));
            Assert.Equal(urls.Instances.Count, down.Count(r => !r.Result));
            Assert.True(DiagnosticService.IsNetworkAvailable(Manager()));
            Assert.False(DiagnosticService.IsNetworkAvailable(Manager("http://127.0.0.1:9")));
        }

        private static List<UrlTestResult> Endpoints(DiagnosticResult result)
        {
            return typeof(DiagnosticResult).GetProperties().Where(p => p.PropertyType == typeof(UrlTestResult))
                .Select(p => (UrlTestResult)p.GetValue(result)).Where(r => r != null).ToList();
        }

        [Fact]
        public void HelpUrlIsTheMappedPageBelowTheConfiguredUrl()
        {
            var help = (OnlineHelpSection)ProgramConfig.GetSection(OnlineHelpSection.SectionName);
            var mapping = XDocument.Load(Path.Combine(Path.GetDirectoryName(typeof(ConnectionService).Assembly.Location), "PageMapping.xml"));
            var builder = new OnlineHelpBuilder();

            Assert.Equal("http://127.0.0.1:8080/help/en/index.htm", builder.GetUrl(help.Url, help.UserName, help.Password, mapping, new CultureInfo("de-DE")));
            Assert.Equal("http://user:secret@127.0.0.1:8080/help/en/index.htm", builder.GetUrl(help.Url, "user", "secret", mapping, CultureInfo.InvariantCulture));
            Assert.Equal("file:///opt/help/index.htm", builder.GetUrl("file:///opt/help/index.htm", null, null, mapping, CultureInfo.InvariantCulture));
        }
    }
}
