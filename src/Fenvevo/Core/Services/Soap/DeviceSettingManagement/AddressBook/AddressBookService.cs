namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.AddressBook
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using Fenvevo.Core.Adaptors.Soap;
#pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AddressBookSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
    public class AddressBookService:  Fenvevo.Core.Adaptors.Soap.SoapClientService,IAddressBookService
    {
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book";
        private const string prefix = "ns1";

        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set; }

        public AddressBookService() :
                base("http://127.0.0.1:9090/ws/km-wsdl/setting/address_book") {
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_service_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_service_informationRequest get_service_informationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_service_information), @namespace, UserToken.token); 

            return (get_service_informationResponse)base.Invoke(request, typeof(get_service_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/add_personal_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_personal_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public add_personal_addressResponse add_personal_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("personal_address", IsNullable=false)] PERSONAL_ADDRESS_ENTRY[] add_personal_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(add_personal_address), @namespace, UserToken.token); 
            foreach(PERSONAL_ADDRESS_ENTRY item in add_personal_addressRequest) {
                    request.addParam(prefix, @namespace, "personal_address", item);
            }

            return (add_personal_addressResponse)base.Invoke(request, typeof(add_personal_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/add_group_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("add_group_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public add_group_addressResponse add_group_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("group_address", IsNullable=false)] GROUP_ADDRESS_ENTRY[] add_group_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(add_group_address), @namespace, UserToken.token); 
            foreach (GROUP_ADDRESS_ENTRY item in add_group_addressRequest) {
                request.addParam(prefix, @namespace, "group_address", item);
            }

            return (add_group_addressResponse)base.Invoke(request, typeof(add_group_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/update_personal_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_personal_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public update_personal_addressResponse update_personal_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("personal_address", IsNullable=false)] PERSONAL_ADDRESS_ENTRY[] update_personal_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(update_personal_address), @namespace, UserToken.token);
            foreach (PERSONAL_ADDRESS_ENTRY item in update_personal_addressRequest) {
                request.addParam(prefix, @namespace, "personal_address", item);
            }

            return (update_personal_addressResponse)base.Invoke(request, typeof(update_personal_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/update_group_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("update_group_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public update_group_addressResponse update_group_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("group_address", IsNullable=false)] GROUP_ADDRESS_ENTRY[] update_group_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(update_group_address), @namespace, UserToken.token);
            foreach (GROUP_ADDRESS_ENTRY item in update_group_addressRequest) {
                request.addParam(prefix, @namespace, "group_address", item);
            }

            return (update_group_addressResponse)base.Invoke(request, typeof(update_group_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/delete_personal_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_personal_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public delete_personal_addressResponse delete_personal_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("personal_address", IsNullable=false)] int[] delete_personal_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(delete_personal_address), @namespace, UserToken.token); 
            foreach (int item in delete_personal_addressRequest) {
                request.addParam(prefix, @namespace, "personal_address", item);
            }

            return (delete_personal_addressResponse)base.Invoke(request, typeof(delete_personal_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/delete_group_address", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("delete_group_addressResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public delete_group_addressResponse delete_group_address([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
                    [System.Xml.Serialization.XmlArrayItemAttribute("group_address", IsNullable=false)] int[] delete_group_addressRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(delete_group_address), @namespace, UserToken.token); 
            foreach (int item in delete_group_addressRequest) {
                request.addParam(prefix, @namespace, "group_address", item);
            }

            return (delete_group_addressResponse)base.Invoke(request, typeof(delete_group_addressResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/search_personal_address_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_personal_address_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public search_personal_address_by_idResponse search_personal_address_by_id([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] search_personal_address_by_idRequest search_personal_address_by_idRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(search_personal_address_by_id), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "id", search_personal_address_by_idRequest.id);

            return (search_personal_address_by_idResponse)base.Invoke(request, typeof(search_personal_address_by_idResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/search_personal_address_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_personal_address_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public search_personal_address_by_nameResponse search_personal_address_by_name([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] search_personal_address_by_nameRequest search_personal_address_by_nameRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(search_personal_address_by_name), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "name", search_personal_address_by_nameRequest.name);

            return (search_personal_address_by_nameResponse)base.Invoke(request, typeof(search_personal_address_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/search_group_address_by_id", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_group_address_by_idResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public search_group_address_by_idResponse search_group_address_by_id([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] search_group_address_by_idRequest search_group_address_by_idRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(search_group_address_by_id), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "id", search_group_address_by_idRequest.id);

            return (search_group_address_by_idResponse)base.Invoke(request, typeof(search_group_address_by_idResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/search_group_address_by_name", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("search_group_address_by_nameResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public search_group_address_by_nameResponse search_group_address_by_name([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] search_group_address_by_nameRequest search_group_address_by_nameRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(search_group_address_by_name), @namespace, UserToken.token); 
            request.addParam(prefix, @namespace, "name", search_group_address_by_nameRequest.name);

            return (search_group_address_by_nameResponse)base.Invoke(request, typeof(search_group_address_by_nameResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_personal_address_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_personal_address_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_personal_address_countResponse get_personal_address_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_personal_address_countRequest get_personal_address_countRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_personal_address_count), @namespace, UserToken.token);

            return (get_personal_address_countResponse)base.Invoke(request, typeof(get_personal_address_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_group_address_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_group_address_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_group_address_countResponse get_group_address_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_group_address_countRequest get_group_address_countRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_group_address_count), @namespace, UserToken.token);

            return (get_group_address_countResponse)base.Invoke(request, typeof(get_group_address_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/create_personal_address_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_personal_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public create_personal_address_enumerationResponse create_personal_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] create_personal_address_enumerationRequest create_personal_address_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(create_personal_address_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "number", create_personal_address_enumerationRequest.number);

            return (create_personal_address_enumerationResponse)base.Invoke(request, typeof(create_personal_address_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/create_group_address_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_group_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public create_group_address_enumerationResponse create_group_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] create_group_address_enumerationRequest create_group_address_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(create_group_address_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "number", create_group_address_enumerationRequest.number);

            return (create_group_address_enumerationResponse)base.Invoke(request, typeof(create_group_address_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_personal_address_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_personal_address_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_personal_address_listResponse get_personal_address_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_personal_address_listRequest get_personal_address_listRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_personal_address_list), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_personal_address_listRequest.enumeration);

            return (get_personal_address_listResponse)base.Invoke(request, typeof(get_personal_address_listResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_group_address_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_group_address_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_group_address_listResponse get_group_address_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_group_address_listRequest get_group_address_listRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_group_address_list), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_group_address_listRequest.enumeration);

            return (get_group_address_listResponse)base.Invoke(request, typeof(get_group_address_listResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/destroy_personal_address_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_personal_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public destroy_personal_address_enumerationResponse destroy_personal_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] destroy_personal_address_enumerationRequest destroy_personal_address_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(destroy_personal_address_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_personal_address_enumerationRequest.enumeration);

            return (destroy_personal_address_enumerationResponse)base.Invoke(request, typeof(destroy_personal_address_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/destroy_group_address_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_group_address_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public destroy_group_address_enumerationResponse destroy_group_address_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] destroy_group_address_enumerationRequest destroy_group_address_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(destroy_group_address_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_group_address_enumerationRequest.enumeration);

            return (destroy_group_address_enumerationResponse)base.Invoke(request, typeof(destroy_group_address_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_external_address_book_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_external_address_book_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_external_address_book_informationResponse get_external_address_book_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_external_address_book_informationRequest get_external_address_book_informationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_external_address_book_information), @namespace, UserToken.token);

            return (get_external_address_book_informationResponse)base.Invoke(request, typeof(get_external_address_book_informationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_external_address_book_list_count", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_external_address_book_list_countResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_external_address_book_list_countResponse get_external_address_book_list_count([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_external_address_book_list_countRequest get_external_address_book_list_countRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_external_address_book_list_count), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "filter", get_external_address_book_list_countRequest.filter);
            request.addParam(prefix, @namespace, "kind", get_external_address_book_list_countRequest.kind);

            return (get_external_address_book_list_countResponse)base.Invoke(request, typeof(get_external_address_book_list_countResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/create_external_address_book_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("create_external_address_book_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public create_external_address_book_enumerationResponse create_external_address_book_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] create_external_address_book_enumerationRequest create_external_address_book_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(create_external_address_book_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "filter", create_external_address_book_enumerationRequest.filter);
            request.addParam(prefix, @namespace, "kind", create_external_address_book_enumerationRequest.kind);
            request.addParam(prefix, @namespace, "number", create_external_address_book_enumerationRequest.number);

            return (create_external_address_book_enumerationResponse)base.Invoke(request, typeof(create_external_address_book_enumerationResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/get_external_address_book_list", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_external_address_book_listResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public get_external_address_book_listResponse get_external_address_book_list([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] get_external_address_book_listRequest get_external_address_book_listRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(get_external_address_book_list), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", get_external_address_book_listRequest.enumeration);

            return (get_external_address_book_listResponse)base.Invoke(request, typeof(get_external_address_book_listResponse));
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book/destroy_external_address_book_enumeration", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("destroy_external_address_book_enumerationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")]
        public destroy_external_address_book_enumerationResponse destroy_external_address_book_enumeration([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/address_book")] destroy_external_address_book_enumerationRequest destroy_external_address_book_enumerationRequest) {
            SoapRequest request = new SoapRequest(prefix, nameof(destroy_external_address_book_enumeration), @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "enumeration", destroy_external_address_book_enumerationRequest.enumeration);

            return (destroy_external_address_book_enumerationResponse)base.Invoke(request, typeof(destroy_external_address_book_enumerationResponse));
        }

        int IAddressBookService.Timeout {
            get { return this.Timeout; }
            set { this.Timeout = value; }
        }

        string IAddressBookService.Url {
            get { return this.Url; }
            set { this.Url = value; }
        }
    }

#pragma warning restore 1591
}
