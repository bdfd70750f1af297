using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Fenvevo.Core.Adaptors.Soap;

namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.CertificationManagement {
 
  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Web.Services.WebServiceBindingAttribute(Name="CertificateManagementSoapBinding", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
  public sealed class CertificateManagementService : SoapClientService, ICertificateManagementService {
    public const string @namespace = "http://www.cydalio.com/ws/km-wsdl/setting/certificate_management";
    private const string prefix = "ns1";

    public AuthenticationAuthorization.USERTOKEN_ENTRY UserToken
    {
        get => userToken;
        set => userToken = value;
    }

    private AuthenticationAuthorization.USERTOKEN_ENTRY userToken = new AuthenticationAuthorization.USERTOKEN_ENTRY();

    public CertificateManagementService() :
            base("http://localhost/ws/km-wsdl/setting/certificate_management")
        {
        }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/get_service_i" +
        "nformation", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] get_service_informationRequest get_service_informationRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_service_information", @namespace, UserToken.token);
            var result = (get_service_informationResponse)Invoke(request, typeof(get_service_informationResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/get_device" +
        "_certificate_status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("get_device_certificate_statusResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public get_device_certificate_statusResponse get_device_certificate_status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] get_device_certificate_statusRequest get_device_certificate_statusRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_device_certificate_status", @namespace, UserToken.token);
            var result = (get_device_certificate_statusResponse)Invoke(request, typeof(get_device_certificate_statusResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/assign_devi" +
        "ce_certificate_to_protocol", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("assign_device_certificate_to_protocolResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public assign_device_certificate_to_protocolResponse assign_device_certificate_to_protocol([System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] [System.Xml.Serialization.XmlArrayItemAttribute("information", IsNullable=false)] CERTIFICATE_AND_PROTOCOL_COMBINATION_ENTRY[] assign_device_certificate_to_protocolRequest) {
            SoapRequest request = new SoapRequest(prefix, "assign_device_certificate_to_protocol", @namespace, UserToken.token);
            for (int i = 0; i < assign_device_certificate_to_protocolRequest.Length; i++)
            {            
                request.addParam(prefix, @namespace, "information", assign_device_certificate_to_protocolRequest.GetValue(i));
            }            
            var result = (assign_device_certificate_to_protocolResponse)Invoke(request, typeof(assign_device_certificate_to_protocolResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/create_self" +
        "_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("create_self_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public create_self_certificateResponse create_self_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] create_self_certificateRequest create_self_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "create_self_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "information", create_self_certificateRequest.information);
            request.addParam(prefix, @namespace, "installation_area", create_self_certificateRequest.installation_area);
            var result = (create_self_certificateResponse)Invoke(request, typeof(create_self_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/update_self" +
        "_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("update_self_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public update_self_certificateResponse update_self_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] update_self_certificateRequest update_self_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "update_self_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "expiration", update_self_certificateRequest.expiration);
            request.addParam(prefix, @namespace, "installation_area", update_self_certificateRequest.installation_area);
            var result = (update_self_certificateResponse)Invoke(request, typeof(update_self_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/export_self" +
        "_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("export_self_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public export_self_certificateResponse export_self_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] export_self_certificateRequest export_self_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "export_self_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", export_self_certificateRequest.installation_area);
            var result = (export_self_certificateResponse)Invoke(request, typeof(export_self_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/delete_sel" +
        "f_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("delete_self_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public delete_self_certificateResponse delete_self_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] delete_self_certificateRequest delete_self_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "delete_self_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", delete_self_certificateRequest.installation_area);
            var result = (delete_self_certificateResponse)Invoke(request, typeof(delete_self_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/import_ca_i" +
        "ssued_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("import_ca_issued_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public import_ca_issued_certificateResponse import_ca_issued_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] import_ca_issued_certificateRequest import_ca_issued_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "import_ca_issued_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "data", import_ca_issued_certificateRequest.data);
            request.addParam(prefix, @namespace, "installation_area", import_ca_issued_certificateRequest.installation_area);
            request.addParam(prefix, @namespace, "password", import_ca_issued_certificateRequest.password);
            var result = (import_ca_issued_certificateResponse)Invoke(request, typeof(import_ca_issued_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/delete_ca_" +
        "issued_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("delete_ca_issued_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public delete_ca_issued_certificateResponse delete_ca_issued_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] delete_ca_issued_certificateRequest delete_ca_issued_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "delete_ca_issued_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", delete_ca_issued_certificateRequest.installation_area);
            var result = (delete_ca_issued_certificateResponse)Invoke(request, typeof(delete_ca_issued_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/get_ca_iss" +
        "ued_certificate_view_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("get_ca_issued_certificate_view_dataResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public get_ca_issued_certificate_view_dataResponse get_ca_issued_certificate_view_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] get_ca_issued_certificate_view_dataRequest get_ca_issued_certificate_view_dataRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_ca_issued_certificate_view_data", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", get_ca_issued_certificate_view_dataRequest.installation_area);
            var result = (get_ca_issued_certificate_view_dataResponse)Invoke(request, typeof(get_ca_issued_certificate_view_dataResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/get_root_c" +
        "ertificate_status", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("get_root_certificate_statusResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public get_root_certificate_statusResponse get_root_certificate_status([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] get_root_certificate_statusRequest get_root_certificate_statusRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_root_certificate_status", @namespace, UserToken.token);
            var result = (get_root_certificate_statusResponse)Invoke(request, typeof(get_root_certificate_statusResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/import_root" +
        "_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("import_root_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public import_root_certificateResponse import_root_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] import_root_certificateRequest import_root_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "import_root_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "data", import_root_certificateRequest.data);
            request.addParam(prefix, @namespace, "installation_area", import_root_certificateRequest.installation_area);
            var result = (import_root_certificateResponse)Invoke(request, typeof(import_root_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/delete_root" +
        "_certificate", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("delete_root_certificateResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public delete_root_certificateResponse delete_root_certificate([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] delete_root_certificateRequest delete_root_certificateRequest) {
            SoapRequest request = new SoapRequest(prefix, "delete_root_certificate", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", delete_root_certificateRequest.installation_area);
            var result = (delete_root_certificateResponse)Invoke(request, typeof(delete_root_certificateResponse));

            return result;
    }
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.cydalio.com/ws/km-wsdl/setting/certificate_management/get_root_" +
        "certificate_view_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [return: System.Xml.Serialization.XmlElementAttribute("get_root_certificate_view_dataResponse", Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public get_root_certificate_view_dataResponse get_root_certificate_view_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")] get_root_certificate_view_dataRequest get_root_certificate_view_dataRequest) {
            SoapRequest request = new SoapRequest(prefix, "get_root_certificate_view_data", @namespace, UserToken.token);
            request.addParam(prefix, @namespace, "installation_area", get_root_certificate_view_dataRequest.installation_area);
            var result = (get_root_certificate_view_dataResponse)Invoke(request, typeof(get_root_certificate_view_dataResponse));

            return result;
    }

        int ICertificateManagementService.Timeout {
          get {
            return this.Timeout;
          }
          set {
            this.Timeout = value;
          }
        }
        string ICertificateManagementService.Url {
          get {
            return this.Url;
          }
          set {
            this.Url = value;
          }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management", IsNullable=false)]
    public class get_service_informationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class CREATE_CSR_ENTRY {
        
        private string country_codeField;
        
        private string state_provinceField;
        
        private string locality_nameField;
        
        private string organization_nameField;
        
        private string organization_unit_nameField;
        
        private string common_nameField;
        
        private string email_addressField;
        
        private CREATE_SELF_CERTIFICATE_KEY_LENGTH_TYPE key_lengthField;
        
        public string country_code {
            get {
                return this.country_codeField;
            }
            set {
                this.country_codeField = value;
            }
        }
        
        public string state_province {
            get {
                return this.state_provinceField;
            }
            set {
                this.state_provinceField = value;
            }
        }
        
        public string locality_name {
            get {
                return this.locality_nameField;
            }
            set {
                this.locality_nameField = value;
            }
        }
        
        public string organization_name {
            get {
                return this.organization_nameField;
            }
            set {
                this.organization_nameField = value;
            }
        }
        
        public string organization_unit_name {
            get {
                return this.organization_unit_nameField;
            }
            set {
                this.organization_unit_nameField = value;
            }
        }
        
        public string common_name {
            get {
                return this.common_nameField;
            }
            set {
                this.common_nameField = value;
            }
        }
        
        public string email_address {
            get {
                return this.email_addressField;
            }
            set {
                this.email_addressField = value;
            }
        }
        
        public CREATE_SELF_CERTIFICATE_KEY_LENGTH_TYPE key_length {
            get {
                return this.key_lengthField;
            }
            set {
                this.key_lengthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class ROOT_CERTIFICATE_STATUS_ENTRY {
        
        private ROOT_CERTIFICATE_INSTALLATION_AREA_TYPE installation_areaField;
        
        private CERTIFICATE_STATUS_TYPE statusField;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;
        
        public ROOT_CERTIFICATE_INSTALLATION_AREA_TYPE installation_area {
            get {
                return this.installation_areaField;
            }
            set {
                this.installation_areaField = value;
            }
        }
        
        public CERTIFICATE_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class BINARY_DATA_TYPE {
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        private byte[] valueField;
        
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class CREATE_SELF_CERTIFICATE_ENTRY {
        
        private string country_codeField;
        
        private string state_provinceField;
        
        private string locality_nameField;
        
        private string organization_nameField;
        
        private string organization_unit_nameField;
        
        private string common_nameField;
        
        private string email_addressField;
        
        private int expirationField;
        
        private CREATE_SELF_CERTIFICATE_KEY_LENGTH_TYPE key_lengthField;
        
        public string country_code {
            get {
                return this.country_codeField;
            }
            set {
                this.country_codeField = value;
            }
        }
        
        public string state_province {
            get {
                return this.state_provinceField;
            }
            set {
                this.state_provinceField = value;
            }
        }
        
        public string locality_name {
            get {
                return this.locality_nameField;
            }
            set {
                this.locality_nameField = value;
            }
        }
        
        public string organization_name {
            get {
                return this.organization_nameField;
            }
            set {
                this.organization_nameField = value;
            }
        }
        
        public string organization_unit_name {
            get {
                return this.organization_unit_nameField;
            }
            set {
                this.organization_unit_nameField = value;
            }
        }
        
        public string common_name {
            get {
                return this.common_nameField;
            }
            set {
                this.common_nameField = value;
            }
        }
        
        public string email_address {
            get {
                return this.email_addressField;
            }
            set {
                this.email_addressField = value;
            }
        }
        
        public int expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        public CREATE_SELF_CERTIFICATE_KEY_LENGTH_TYPE key_length {
            get {
                return this.key_lengthField;
            }
            set {
                this.key_lengthField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class CERTIFICATE_AND_PROTOCOL_COMBINATION_ENTRY {
        
        private DEVICE_CERTIFICATE_INSTALLATION_AREA_TYPE certificateField;
        
        private ASSIGNMENT_PROTOCOL_TYPE[] protocolField;
        
        public DEVICE_CERTIFICATE_INSTALLATION_AREA_TYPE certificate {
            get {
                return this.certificateField;
            }
            set {
                this.certificateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("protocol")]
        public ASSIGNMENT_PROTOCOL_TYPE[] protocol {
            get {
                return this.protocolField;
            }
            set {
                this.protocolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    public class DEVICE_CERTIFICATE_STATUS_ENTRY {
        
        private DEVICE_CERTIFICATE_INSTALLATION_AREA_TYPE installation_areaField;
        
        private CERTIFICATE_STATUS_TYPE statusField;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;
        
        private DEVICE_CERTIFICATE_CATEGORY_TYPE categoryField;
        
        private bool categoryFieldSpecified;
        
        private REMOVABLE_INFORMATION_TYPE removable_informationField;
        
        private bool removable_informationFieldSpecified;
        
        private ASSIGNMENT_PROTOCOL_TYPE[] assignment_protocolField;
        
        public DEVICE_CERTIFICATE_INSTALLATION_AREA_TYPE installation_area {
            get {
                return this.installation_areaField;
            }
            set {
                this.installation_areaField = value;
            }
        }
        
        public CERTIFICATE_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
        
        public DEVICE_CERTIFICATE_CATEGORY_TYPE category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool categorySpecified {
            get {
                return this.categoryFieldSpecified;
            }
            set {
                this.categoryFieldSpecified = value;
            }
        }
        
        public REMOVABLE_INFORMATION_TYPE removable_information {
            get {
                return this.removable_informationField;
            }
            set {
                this.removable_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool removable_informationSpecified {
            get {
                return this.removable_informationFieldSpecified;
            }
            set {
                this.removable_informationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("assignment_protocol")]
        public ASSIGNMENT_PROTOCOL_TYPE[] assignment_protocol {
            get {
                return this.assignment_protocolField;
            }
            set {
                this.assignment_protocolField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/setting/certificate_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class get_service_informationResponse {
        
        private RESULT_CODE_TYPE resultField;
        
        private string informationField;
        
        private string versionField;
        
        private string release_dateField;
        
        private string model_nameField;
        
        public RESULT_CODE_TYPE result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string information {
            get {
                return this.informationField;
            }
            set {
                this.informationField = value;
            }
        }
        
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        public string release_date {
            get {
                return this.release_dateField;
            }
            set {
                this.release_dateField = value;
            }
        }
        
        public string model_name {
            get {
                return this.model_nameField;
            }
            set {
                this.model_nameField = value;
            }
        }
    }
}
