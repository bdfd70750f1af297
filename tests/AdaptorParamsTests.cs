using System.Collections;
using Fenvevo.Core.Adaptors;
using Fenvevo.Core.Adaptors.Snmp;
using Fenvevo.Core.Adaptors.Soap;
using Xunit;

namespace DRTool.Tests
{
    public class AdaptorParamsTests
    {
        [Fact]
        public void TargetInfoGivesTheSnmpTargetAndSoapFeaturesOfTheDevice()
        {
            var adaptorParams = new AdaptorParams(new Hashtable
            {
                { "address", "127.0.0.2" }, { "snmp-port", 1161 }, { "snmp-writecomm", "private" }, { "snmp-timeout", 3 }
            });
            SoapParams soap = adaptorParams.AdaptorSoapParams;
            bool declaredBefore = soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_NETWORKING);
            soap.SetRequestVersion(SoapParams.FeatureList.SOAP_NETWORKING, "2.0");

            // The restart check builds its SNMP target from the SNMP parameters.
            var target = new SnmpTarget(adaptorParams.AdaptorSnmpParams.ToHashtable(new Hashtable()));

            Assert.Equal("http://127.0.0.2:9090", soap.Uri);
            Assert.False(declaredBefore);
            Assert.True(soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_NETWORKING));
            Assert.False(soap.CheckSystemVersion(SoapParams.FeatureList.SOAP_FAX_SERVICE));
            Assert.Equal("127.0.0.2", target.HostAddress);
            Assert.Equal(1161, target.Port);
            Assert.Equal("private", target.WriteCommunity);
            Assert.Equal(3000, target.Timeout);
        }
    }
}
