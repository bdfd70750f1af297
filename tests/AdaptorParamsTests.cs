using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Soap;
using Xunit;

namespace DRTool.Tests
{
    public class AdaptorParamsTests
    {
        [Fact]
        public void SoapFeatureCountsAsDeclaredOnlyOnceTheDeviceGaveItsVersion()
        {
            // The network restart of the device settings reports success only for a declared SOAP_NETWORKING.
            SoapParams soap = new AdaptorParams("127.0.0.2").AdaptorSoapParams;
            bool declaredBefore = soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_NETWORKING);
            soap.SetRequestVersion(SoapParams.FeatureList.SOAP_NETWORKING, "2.0");

            Assert.False(declaredBefore);
            Assert.True(soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_NETWORKING));
            Assert.False(soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_FAX_SERVICE));
        }
    }
}
