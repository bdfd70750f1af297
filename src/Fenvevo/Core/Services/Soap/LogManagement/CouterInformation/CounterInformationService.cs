namespace Fenvevo.Core.Services.Soap.LogManagement.CouterInformation {
    using System.Web.Services;
    using System.Diagnostics;
    using Fenvevo.Core.Adaptors.Soap;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CounterInformationSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
    public class CounterInformationService : SoapClientService, ICounterInformationService{
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information";

        private const string prefix = "ns1";

        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set;}
        
        public CounterInformationService() : base("http://127.0.0.1:9090/ws/km-wsdl/log/counter_information")        {            
                        
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information/get_service_informatio" +
            "n", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")] get_service_informationRequest get_service_informationRequest) {
            SoapRequest soapRequest = 
                new SoapRequest(
                    prefix,
                    "get_service_information", 
                    @namespace, 
                    UserToken.token
                );

            return (get_service_informationResponse)Invoke(soapRequest, typeof(get_service_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information/get_counter", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_counterResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")]
        public get_counterResponse get_counter([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/log/counter_information")] get_counterRequest get_counterRequest)
        {
            SoapRequest soapRequest =
                new SoapRequest(
                    prefix,
                    "get_counter",
                    @namespace,
                    UserToken.token
                );
            soapRequest.addParam(prefix, @namespace, "counter_type", get_counterRequest.counter_type);
            return (get_counterResponse)Invoke(soapRequest, typeof(get_counterResponse));
        }

        int ICounterInformationService.Timeout {
            get {
                return base.Timeout;
            }
            set {
                base.Timeout = value;
            }
        }

        string ICounterInformationService.Url {
            get {
                return base.Url;
            }
            set {
                base.Url = value;
            }
        }
    }
}
