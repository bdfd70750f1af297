using System;
using System.Collections;
using System.Collections.Generic;
using Fenvevo.Core.Adaptors;
using Fenvevo.Device.Controllers.DeviceController;
using TELBELIA.DRTool.BusinessLogic;
using TELBELIA.DRTool.Domain.Discovery;
using Xunit;

namespace DRTool.Tests
{
    /// <summary>
    /// The device layer against the stand-in device of stubs/device (SNMP and SOAP on 127.0.0.2),
    /// which build-and-test.sh starts.
    /// </summary>
    public class DeviceControllerTests
    {
        private const string Mfp = "JALROVIK MF 4050ci";
        private const string Printer = "JALROVIK P 2140dn";

        private static Hashtable TargetInfo(string address)
        {
            return new Hashtable { { "address", address }, { "snmp-readcomm", "public" }, { "snmp-timeout", 1 }, { "snmp-retry", 0 } };
        }

        [Fact]
        public void ModelValuesAreReadWithoutADevice()
        {
            var mfp = DeviceController.GetController(Mfp, null);
            var unknownModel = DeviceController.GetController(null, null);

            Assert.Contains("/ws/km-wsdl/setting/device_setting", DevicePropertiesHelper.GetAllHttpUrls(Mfp));
            Assert.Equal("COPIER", ((RequestResult)unknownModel.GetProperty(2105152)).VectorValue[0]);
            Assert.Equal("1.0", ((RequestResult)mfp.GetProperty(2108159)).VectorValue[0]);
            Assert.Equal("2.0", ((RequestResult)mfp.GetProperty(2108153)).VectorValue[0]);
            Assert.True(((RequestResult)DeviceController.GetController(Printer, null).GetProperty(2108153)).isError());
            Assert.True(((RequestResult)mfp.GetProperty(5021)).isError());
        }

        [Fact]
        public void ConnectionModeSupportIsReadFromTheDevice()
        {
            var device = new DiscoveredDeviceModel { IpAddress = "127.0.0.2", Properties = new Hashtable { { "target-info", TargetInfo("127.0.0.2") } } };
            var silent = new DiscoveredDeviceModel { IpAddress = "127.0.0.9", Properties = new Hashtable { { "target-info", TargetInfo("127.0.0.9") } } };

            Assert.True(DevicePropertiesHelper.IsConnectionModeSupported(device));
            Assert.False(DevicePropertiesHelper.IsConnectionModeSupported(silent));
        }

        [Fact]
        public void ValueTheSettingCannotTakeIsRefusedWhileTheOthersAreSet()
        {
            string dns = "192.0.2." + new Random().Next(1, 255);
            var results = DeviceController.GetController(Mfp, new AdaptorParams("127.0.0.2")).SetProperties(new Dictionary<int, object>
            {
                { 10012, dns }, { 10004, "maybe" }
            });

            Assert.True(((RequestResult)results[0]).IsSuccess());
            Assert.True(((RequestResult)results[1]).isError());
            Assert.Equal(dns, ((RequestResult)DeviceController.GetController(Mfp, new AdaptorParams("127.0.0.2")).GetProperty(10012)).StringValue);
        }

        [Fact]
        public void WrongLoginIsRefused()
        {
            var adaptorParams = new AdaptorParams("127.0.0.2");
            adaptorParams.AdaptorLoginParams.CommandCenterPassword = "wrong";

            Assert.Throws<DeviceControllerAuthenticationException>(() => DeviceController.GetController(Mfp, adaptorParams).GetProperty(10004));
        }

        [Fact]
        public void DeviceThatDoesNotAnswerTimesOut()
        {
            var controller = DeviceController.GetController(Mfp, new AdaptorParams("127.0.0.9"));

            Assert.Throws<DeviceControllerTimeoutException>(() => controller.GetProperty(5021, new Hashtable { { "snmp-retry", 0 }, { "snmp-timeout", 1000 } }));
            Assert.Throws<TorlelinDeviceControllerTimeoutException>(() => controller.GetProperty(10004));
        }
    }
}
