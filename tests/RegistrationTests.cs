using System.Collections;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using TELBELIA.DRTool.BusinessLogic.Registration;
using TELBELIA.DRTool.BusinessLogic.Registration.Abstract;
using TELBELIA.DRTool.Domain;
using TELBELIA.DRTool.Domain.Discovery;
using TELBELIA.DRTool.Domain.Settings;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// Registration of the stand-in devices (stubs/device: SNMP, SOAP and web interface on 127.0.0.2 and
    /// 127.0.0.3) with the remote maintenance service's stand-in (stubs/rms on 127.0.0.1:8080, access code
    /// Ab12Cd34), which build-and-test.sh starts.
    /// </summary>
    public class RegistrationTests
    {
        private const string Service = "http://127.0.0.1:8080";

        /// <summary>
        /// The device as discovery gives it, with the device login of the communication settings.
        /// </summary>
        private static DiscoveredDeviceModel Device(string address, string serial, string model, string password = "")
        {
            var target = new Hashtable { { "address", address }, { "snmp-readcomm", "public" }, { "snmp-timeout", 1 }, { "snmp-retry", 0 } };
            return new DiscoveredDeviceModel
            {
                IpAddress = address, SerialNumber = serial, ModelName = model, AbsoluteModelName = model,
                DiscoveryParams = new CommunicationParams { DeviceLogin = "admin", DevicePass = password, IsLocalAuth = true },
                Properties = new Hashtable { { "target-info", target } },
            };
        }

        private static IRegistrationService Initialized(DiscoveredDeviceModel device)
        {
            var settings = ManagerSettingsModel.Default;
            settings.Url = Service;
            settings.AccessCode = "Ab12Cd34";
            var service = RegistrationServiceFactory.Get(device, settings, settings);
            Assert.Equal(DetailedStatusEnum.OK, service.Initialize());
            return service;
        }

        /// <summary>
        /// Whether the remote maintenance service holds the device.
        /// </summary>
        private static bool ServiceHolds(string serial)
        {
            var token = Request("POST", "/api/auth/token", null,
                "<request><client-id>test</client-id><grant-type>code</grant-type><code>Ab12Cd34</code></request>");
            var id = Regex.Match(token, "<access-token>(.*)</access-token>").Groups[1].Value;
            try
            {
                Request("GET", "/api/devices/" + serial, id, null);
                return true;
            }
            catch (WebException ex) when (((HttpWebResponse)ex.Response).StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
        }

        private static string Request(string method, string path, string token, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(Service + path);
            request.Method = method;
            if (token != null)
                request.Headers["Authorization"] = "TmmsAuth access-token=\"" + token + "\",client-id=\"test\"";
            if (body != null)
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                request.ContentType = "text/xml;charset=utf-8";
                request.GetRequestStream().Write(bytes, 0, bytes.Length);
            }
            using (var response = request.GetResponse())
                return new StreamReader(response.GetResponseStream()).ReadToEnd();
        }

        [Fact]
        public void RegisteredDeviceIsHeldByDeviceAndService()
        {
            var device = Device("127.0.0.2", "JRV4X05002", "JALROVIK MF 4050ci");
            var service = Initialized(device);
            service.Unregister();

            var status = service.Register("lobby");

            Assert.Equal(RegistrationStatusEnum.Registered, status.RegistrationStatus);
            Assert.Equal(RegistrationStatusEnum.Registered, Initialized(device).IsDeviceRegistered().RegistrationStatus);
            Assert.True(ServiceHolds("JRV4X05002"));
        }

        [Fact]
        public void ReRegisteredDeviceStaysRegistered()
        {
            var device = Device("127.0.0.3", "JRV2P14003", "JALROVIK P 2140dn");
            var service = Initialized(device);
            service.Register("office");

            var status = service.ReRegister("office");

            Assert.Equal(RegistrationStatusEnum.Registered, status.RegistrationStatus);
            Assert.True(ServiceHolds("JRV2P14003"));
        }

        [Fact]
        public void UnregisteredDeviceIsHeldByNeither()
        {
            var device = Device("127.0.0.3", "JRV2P14003", "JALROVIK P 2140dn");
            var service = Initialized(device);
            service.Register("office");

            var status = service.Unregister();

            Assert.Equal(RegistrationStatusEnum.Unregistered, status.RegistrationStatus);
            Assert.Equal(RegistrationStatusEnum.Unregistered, Initialized(device).IsDeviceRegistered().RegistrationStatus);
            Assert.False(ServiceHolds("JRV2P14003"));
        }

        [Fact]
        public void DeviceWhoseSoapLoginDoesNotAnswerIsRegisteredThroughItsWebInterface()
        {
            var device = Device("127.0.0.2", "JRV4X05002", "JALROVIK MF 4050ci");
            Initialized(device).Unregister();
            // The stand-in's SOAP services answer on HTTP only.
            device.DiscoveryParams.UseSsl = true;
            var settings = ManagerSettingsModel.Default;
            settings.Url = Service;
            settings.AccessCode = "Ab12Cd34";
            settings.RemoteMaintenanceConnection = new RemoteMaintenanceConnection();
            var service = RegistrationServiceFactory.Get(device, settings, settings);

            Assert.Equal(DetailedStatusEnum.AlreadyRegistered, service.Initialize());
            Assert.Equal(RegistrationStatusEnum.Registered, service.Register("lobby").RegistrationStatus);
            Assert.Equal(RegistrationStatusEnum.Registered, service.IsDeviceRegistered().RegistrationStatus);
            Assert.True(ServiceHolds("JRV4X05002"));
        }

        [Fact]
        public void WrongDevicePasswordIsAnAuthenticationError()
        {
            var device = Device("127.0.0.2", "JRV4X05002", "JALROVIK MF 4050ci", "wrong");
            var settings = ManagerSettingsModel.Default;
            settings.Url = Service;

            Assert.Equal(DetailedStatusEnum.AuthenticationFailed, RegistrationServiceFactory.Get(device, settings, settings).Initialize());
        }
    }
}
