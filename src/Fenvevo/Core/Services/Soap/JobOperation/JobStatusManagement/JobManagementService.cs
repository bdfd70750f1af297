using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml;
using System.Xml.Serialization;
using Fenvevo.Core.Adaptors.Soap;
using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;

namespace Fenvevo.Core.Services.Soap.JobOperation.JobStatusManagement
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "JobManagementSoapBinding", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class JobManagementService : SoapClientService, IJobManagementService
    {

        public new const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management";

        const string prefix = "ns1";

        public USERTOKEN_ENTRY UserToken { get; set; }

        public JobManagementService() : base("http://127.0.0.1:9090/ws/km-wsdl/job/job_management")
        {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_service_informati" +
            "on", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_service_informationRequest get_service_informationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_service_information", @namespace, this.UserToken.token);

            return (get_service_informationResponse)Invoke(request, typeof(get_service_informationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_print_job_statu" +
            "s_count", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_print_job_status_countResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_print_job_status_countResponse get_print_job_status_count([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_print_job_status_countRequest get_print_job_status_countRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_print_job_status_count", @namespace, this.UserToken.token);

            return (get_print_job_status_countResponse)Invoke(request, typeof(get_print_job_status_countResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/create_print_job_stat" +
            "us_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_print_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public create_print_job_status_enumerationResponse create_print_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] create_print_job_status_enumerationRequest create_print_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "create_print_job_status_enumeration", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "number", create_print_job_status_enumerationRequest.number);
            return (create_print_job_status_enumerationResponse)Invoke(request, typeof(create_print_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_print_job_status" +
            "_list", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_print_job_status_listResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_print_job_status_listResponse get_print_job_status_list([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_print_job_status_listRequest get_print_job_status_listRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_print_job_status_list", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_print_job_status_listRequest.enumeration);

            return (get_print_job_status_listResponse)Invoke(request, typeof(get_print_job_status_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/destroy_print_job_st" +
            "atus_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_print_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public destroy_print_job_status_enumerationResponse destroy_print_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] destroy_print_job_status_enumerationRequest destroy_print_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "destroy_print_job_status_enumeration", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_print_job_status_enumerationRequest.enumeration);
            return (destroy_print_job_status_enumerationResponse)Invoke(request, typeof(destroy_print_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/search_print_job_stat" +
            "us_information_by_job_id", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_print_job_status_information_by_job_idResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public search_print_job_status_information_by_job_idResponse search_print_job_status_information_by_job_id([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] search_print_job_status_information_by_job_idRequest search_print_job_status_information_by_job_idRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "search_print_job_status_information_by_job_id", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", search_print_job_status_information_by_job_idRequest.job_id);

            return (search_print_job_status_information_by_job_idResponse)Invoke(request, typeof(search_print_job_status_information_by_job_idResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_send_job_status_c" +
            "ount", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_send_job_status_countResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_send_job_status_countResponse get_send_job_status_count([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_send_job_status_countRequest get_send_job_status_countRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_send_job_status_count", @namespace, this.UserToken.token);
            return (get_send_job_status_countResponse)Invoke(request, typeof(get_send_job_status_countResponse));

        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/create_send_job_stat" +
            "us_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_send_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public create_send_job_status_enumerationResponse create_send_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] create_send_job_status_enumerationRequest create_send_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "create_send_job_status_enumeration", @namespace, this.UserToken.token);
            return (create_send_job_status_enumerationResponse)Invoke(request, typeof(create_send_job_status_enumerationResponse));

        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_send_job_status_" +
            "list", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_send_job_status_listResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_send_job_status_listResponse get_send_job_status_list([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_send_job_status_listRequest get_send_job_status_listRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_send_job_status_list", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_send_job_status_listRequest.enumeration);
            
            return (get_send_job_status_listResponse)Invoke(request, typeof(get_send_job_status_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/destroy_send_job_sta" +
            "tus_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_send_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public destroy_send_job_status_enumerationResponse destroy_send_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] destroy_send_job_status_enumerationRequest destroy_send_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "destroy_send_job_status_enumeration", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_send_job_status_enumerationRequest.enumeration);
            return (destroy_send_job_status_enumerationResponse)Invoke(request, typeof(destroy_send_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/search_send_job_statu" +
            "s_information_by_job_id", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_send_job_status_information_by_job_idResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public search_send_job_status_information_by_job_idResponse search_send_job_status_information_by_job_id([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] search_send_job_status_information_by_job_idRequest search_send_job_status_information_by_job_idRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "search_send_job_status_information_by_job_id", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", search_send_job_status_information_by_job_idRequest.job_id);

            return (search_send_job_status_information_by_job_idResponse)Invoke(request, typeof(search_send_job_status_information_by_job_idResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_store_job_status_" +
            "count", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_store_job_status_countResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_store_job_status_countResponse get_store_job_status_count([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_store_job_status_countRequest get_store_job_status_countRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_store_job_status_count", @namespace, this.UserToken.token);
            return (get_store_job_status_countResponse)Invoke(request, typeof(get_store_job_status_countResponse));
            
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/create_store_job_statu" +
            "s_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_store_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public create_store_job_status_enumerationResponse create_store_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] create_store_job_status_enumerationRequest create_store_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "create_store_job_status_enumeration", @namespace, this.UserToken.token);
            return (create_store_job_status_enumerationResponse)Invoke(request, typeof(create_store_job_status_enumerationResponse));

        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_store_job_status_" +
            "list", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_store_job_status_listResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_store_job_status_listResponse get_store_job_status_list([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_store_job_status_listRequest get_store_job_status_listRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_store_job_status_list", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_store_job_status_listRequest.enumeration);

            return (get_store_job_status_listResponse)Invoke(request, typeof(get_store_job_status_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/destroy_store_job_sta" +
            "tus_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_store_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public destroy_store_job_status_enumerationResponse destroy_store_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] destroy_store_job_status_enumerationRequest destroy_store_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "destroy_store_job_status_enumeration", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_store_job_status_enumerationRequest.enumeration);
            return (destroy_store_job_status_enumerationResponse)Invoke(request, typeof(destroy_store_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/search_store_job_sta" +
            "tus_information_by_job_id", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_store_job_status_information_by_job_idResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public search_store_job_status_information_by_job_idResponse search_store_job_status_information_by_job_id([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] search_store_job_status_information_by_job_idRequest search_store_job_status_information_by_job_idRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "search_store_job_status_information_by_job_id", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", search_store_job_status_information_by_job_idRequest.job_id);

            return (search_store_job_status_information_by_job_idResponse)Invoke(request, typeof(search_store_job_status_information_by_job_idResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_reservation_job_" +
            "status_count", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_reservation_job_status_countResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_reservation_job_status_countResponse get_reservation_job_status_count([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_reservation_job_status_countRequest get_reservation_job_status_countRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_reservation_job_status_count", @namespace, this.UserToken.token);
            return (get_reservation_job_status_countResponse)Invoke(request, typeof(get_reservation_job_status_countResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/create_reservation_j" +
            "ob_status_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_reservation_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public create_reservation_job_status_enumerationResponse create_reservation_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] create_reservation_job_status_enumerationRequest create_reservation_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "create_reservation_job_status_enumeration", @namespace, this.UserToken.token);
            return (create_reservation_job_status_enumerationResponse)Invoke(request, typeof(create_reservation_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_reservation_job_s" +
            "tatus_list", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_reservation_job_status_listResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_reservation_job_status_listResponse get_reservation_job_status_list([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_reservation_job_status_listRequest get_reservation_job_status_listRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_reservation_job_status_list", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_reservation_job_status_listRequest.enumeration);
            return (get_reservation_job_status_listResponse)Invoke(request, typeof(get_reservation_job_status_listResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/destroy_reservation_" +
            "job_status_enumeration", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_reservation_job_status_enumerationResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public destroy_reservation_job_status_enumerationResponse destroy_reservation_job_status_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] destroy_reservation_job_status_enumerationRequest destroy_reservation_job_status_enumerationRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "destroy_reservation_job_status_enumeration", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_reservation_job_status_enumerationRequest.enumeration);

            return (destroy_reservation_job_status_enumerationResponse)Invoke(request, typeof(destroy_reservation_job_status_enumerationResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/search_reservation_j" +
            "ob_status_information_by_job_id", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_reservation_job_status_information_by_job_idResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public search_reservation_job_status_information_by_job_idResponse search_reservation_job_status_information_by_job_id([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] search_reservation_job_status_information_by_job_idRequest search_reservation_job_status_information_by_job_idRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "search_reservation_job_status_information_by_job_id", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", search_reservation_job_status_information_by_job_idRequest.job_id);

            return (search_reservation_job_status_information_by_job_idResponse)Invoke(request, typeof(search_reservation_job_status_information_by_job_idResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/cancel_job", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancel_jobResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public cancel_jobResponse cancel_job([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] cancel_jobRequest cancel_jobRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "cancel_job", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", cancel_jobRequest.job_id);

            return (cancel_jobResponse)Invoke(request, typeof(cancel_jobResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/execute_reservation_" +
            "job", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("execute_reservation_jobResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public execute_reservation_jobResponse execute_reservation_job([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] execute_reservation_jobRequest execute_reservation_jobRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "execute_reservation_job", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", execute_reservation_jobRequest.job_id);

            return (execute_reservation_jobResponse)Invoke(request, typeof(execute_reservation_jobResponse));

        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/get_sending_address", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_sending_addressResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public get_sending_addressResponse get_sending_address([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] get_sending_addressRequest get_sending_addressRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "get_sending_address", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", get_sending_addressRequest.job_id);

            return (get_sending_addressResponse)Invoke(request, typeof(get_sending_addressResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/change_sending_add" +
            "ress", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("change_sending_addressResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public change_sending_addressResponse change_sending_address([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] change_sending_addressRequest change_sending_addressRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "change_sending_address", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", change_sending_addressRequest.job_id);
            foreach (SENDING_ADDRESS_ENTRY address in change_sending_addressRequest.address_information)
            {
                request.addParam(prefix, @namespace, "address_information", address);
            }
            return (change_sending_addressResponse)Invoke(request, typeof(change_sending_addressResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/change_number_of_cop" +
            "ies", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("change_number_of_copiesResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public change_number_of_copiesResponse change_number_of_copies([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] change_number_of_copiesRequest change_number_of_copiesRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "change_number_of_copies", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", change_number_of_copiesRequest.job_id);
            request.addParam(prefix, @namespace, "copies", change_number_of_copiesRequest.copies);

            return (change_number_of_copiesResponse)Invoke(request, typeof(change_number_of_copiesResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/increase_job_prior" +
            "ity", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("increase_job_priorityResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public increase_job_priorityResponse increase_job_priority([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] increase_job_priorityRequest increase_job_priorityRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "increase_job_priority", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", increase_job_priorityRequest.job_id);

            return (increase_job_priorityResponse)Invoke(request, typeof(increase_job_priorityResponse));
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/job_management/interrupt_print_job", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("interrupt_print_jobResponse", Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
        public interrupt_print_jobResponse interrupt_print_job([System.Xml.Serialization.XmlElementAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")] interrupt_print_jobRequest interrupt_print_jobRequest)
        {
            SoapRequest request = new SoapRequest(prefix, "interrupt_print_job", @namespace, this.UserToken.token);
            request.addParam(prefix, @namespace, "job_id", interrupt_print_jobRequest.job_id);

            return (interrupt_print_jobResponse)Invoke(request, typeof(interrupt_print_jobResponse));
        }
    }
}
