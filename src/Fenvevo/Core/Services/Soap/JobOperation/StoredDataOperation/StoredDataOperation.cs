namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="StoredDataOperationSoapBinding", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class StoredDataOperationService : Fenvevo.Core.Adaptors.Soap.SoapClientService, IStoredDataOperationService
    {
        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation";

        private const string prefix = "ns1";

        /// <remarks/>
        public Fenvevo.Core.Services.Soap.AuthenticationAuthorization.USERTOKEN_ENTRY UserToken { get; set; }

        /// <remarks/>
        public StoredDataOperationService() : base("http://127.0.0.1:9090/ws/km-wsdl/job/stored_data_operation")
        {
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/get_service_information", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_service_informationResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public get_service_informationResponse get_service_information([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] get_service_informationRequest get_service_informationRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_service_information", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            return (get_service_informationResponse)this.Invoke(request, typeof(get_service_informationResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/prepare_downloading_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("prepare_downloading_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public prepare_downloading_dataResponse prepare_downloading_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] prepare_downloading_dataRequest prepare_downloading_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "prepare_downloading_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            if (prepare_downloading_dataRequest.bates_stamp != null)
            {
                request.addParam(prefix, @namespace, "bates_stamp", (object)prepare_downloading_dataRequest.bates_stamp);
            }
            request.addParam(prefix, @namespace, "color_selection", (object)prepare_downloading_dataRequest.color_selection);
            if (prepare_downloading_dataRequest.encrypt_pdf != null)
            {
                request.addParam(prefix, @namespace, "encrypt_pdf", (object)prepare_downloading_dataRequest.encrypt_pdf);
            }
            request.addParam(prefix, @namespace, "file_name", (object)prepare_downloading_dataRequest.file_name);
            request.addParam(prefix, @namespace, "file_separation", (object)prepare_downloading_dataRequest.file_separation);
            if (prepare_downloading_dataRequest.high_compression_pdf_qualitySpecified)
            {
                request.addParam(prefix, @namespace, "high_compression_pdf_quality", (object)prepare_downloading_dataRequest.high_compression_pdf_quality);
            }
            request.addParam(prefix, @namespace, "identification_information", (object)prepare_downloading_dataRequest.identification_information);
            if (prepare_downloading_dataRequest.image_compress_levelSpecified)
            {
                request.addParam(prefix, @namespace, "image_compress_level", (object)prepare_downloading_dataRequest.image_compress_level);
            }
            if (prepare_downloading_dataRequest.pdf_typeSpecified)
            {
                request.addParam(prefix, @namespace, "pdf_type", (object)prepare_downloading_dataRequest.pdf_type);
            }
            request.addParam(prefix, @namespace, "type", (object)prepare_downloading_dataRequest.type);
            return (prepare_downloading_dataResponse)this.Invoke(request, typeof(prepare_downloading_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/start_downloading_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("start_downloading_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public start_downloading_dataResponse start_downloading_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] start_downloading_dataRequest start_downloading_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "start_downloading_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)start_downloading_dataRequest.operation_id);
            start_downloading_dataResponse response = (start_downloading_dataResponse)this.Invoke(request, typeof(start_downloading_dataResponse));
            if (response.data != null && response.data.binary_data != null)
            {
                foreach (System.Collections.Generic.KeyValuePair<string, byte[]> part in this.MessageParts)
                {
                    if (!part.Key.Equals("soap-xml"))
                    {
                        response.data.binary_data.Value = part.Value;
                    }
                }
            }
            return response;
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/cancel_downloading_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancel_downloading_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public cancel_downloading_dataResponse cancel_downloading_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] cancel_downloading_dataRequest cancel_downloading_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "cancel_downloading_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)cancel_downloading_dataRequest.operation_id);
            return (cancel_downloading_dataResponse)this.Invoke(request, typeof(cancel_downloading_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/get_downloading_data_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_downloading_data_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public get_downloading_data_capabilityResponse get_downloading_data_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] get_downloading_data_capabilityRequest get_downloading_data_capabilityRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_downloading_data_capability", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            return (get_downloading_data_capabilityResponse)this.Invoke(request, typeof(get_downloading_data_capabilityResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/prepare_printing_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("prepare_printing_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public prepare_printing_dataResponse prepare_printing_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] prepare_printing_dataRequest prepare_printing_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "prepare_printing_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "box_print_setting", (object)prepare_printing_dataRequest.box_print_setting);
            request.addParam(prefix, @namespace, "file_name", (object)prepare_printing_dataRequest.file_name);
            request.addParam(prefix, @namespace, "identification_information", (object)prepare_printing_dataRequest.identification_information);
            return (prepare_printing_dataResponse)this.Invoke(request, typeof(prepare_printing_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/start_printing_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("start_printing_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public start_printing_dataResponse start_printing_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] start_printing_dataRequest start_printing_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "start_printing_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)start_printing_dataRequest.operation_id);
            return (start_printing_dataResponse)this.Invoke(request, typeof(start_printing_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/cancel_printing_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancel_printing_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public cancel_printing_dataResponse cancel_printing_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] cancel_printing_dataRequest cancel_printing_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "cancel_printing_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)cancel_printing_dataRequest.operation_id);
            return (cancel_printing_dataResponse)this.Invoke(request, typeof(cancel_printing_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/get_printing_data_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_printing_data_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public get_printing_data_capabilityResponse get_printing_data_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] get_printing_data_capabilityRequest get_printing_data_capabilityRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_printing_data_capability", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            return (get_printing_data_capabilityResponse)this.Invoke(request, typeof(get_printing_data_capabilityResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/prepare_sending_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("prepare_sending_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public prepare_sending_dataResponse prepare_sending_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] prepare_sending_dataRequest prepare_sending_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "prepare_sending_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "box_send_setting", (object)prepare_sending_dataRequest.box_send_setting);
            request.addParam(prefix, @namespace, "file_name", (object)prepare_sending_dataRequest.file_name);
            request.addParam(prefix, @namespace, "identification_information", (object)prepare_sending_dataRequest.identification_information);
            return (prepare_sending_dataResponse)this.Invoke(request, typeof(prepare_sending_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/start_sending_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("start_sending_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public start_sending_dataResponse start_sending_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] start_sending_dataRequest start_sending_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "start_sending_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)start_sending_dataRequest.operation_id);
            return (start_sending_dataResponse)this.Invoke(request, typeof(start_sending_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/cancel_sending_data", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("cancel_sending_dataResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public cancel_sending_dataResponse cancel_sending_data([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] cancel_sending_dataRequest cancel_sending_dataRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "cancel_sending_data", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            request.addParam(prefix, @namespace, "operation_id", (object)cancel_sending_dataRequest.operation_id);
            return (cancel_sending_dataResponse)this.Invoke(request, typeof(cancel_sending_dataResponse));
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation/get_sending_data_capability", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("get_sending_data_capabilityResponse", Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
        public get_sending_data_capabilityResponse get_sending_data_capability([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")] get_sending_data_capabilityRequest get_sending_data_capabilityRequest)
        {
            Fenvevo.Core.Adaptors.Soap.SoapRequest request = new Fenvevo.Core.Adaptors.Soap.SoapRequest(prefix, "get_sending_data_capability", @namespace, this.UserToken.token, (System.Collections.Generic.Dictionary<string, string>)null);
            return (get_sending_data_capabilityResponse)this.Invoke(request, typeof(get_sending_data_capabilityResponse));
        }

        int IStoredDataOperationService.Timeout
        {
            get
            {
                return this.Timeout;
            }
            set
            {
                this.Timeout = value;
            }
        }

        string IStoredDataOperationService.Url
        {
            get
            {
                return this.Url;
            }
            set
            {
                this.Url = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation", IsNullable=false)]
    public partial class get_service_informationRequest
            {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class SENDING_REPORT_TYPE_CAPABILITY_ENTRY
    {
        private SENDING_REPORT_TYPE[] sending_reportField;

        private READ_WRITE_TYPE read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sending_report")]
        public SENDING_REPORT_TYPE[] sending_report
        {
            get
            {
                return this.sending_reportField;
            }
            set
            {
                this.sending_reportField = value;
            }
        }

        /// <remarks/>
        public READ_WRITE_TYPE read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class USE_FILE_SETTING_FOR_SENDING_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE_CAPABILITY_ENTRY exposure_levelField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY original_imageField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY color_modeField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY sharpness_settingField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY background_exposure_settingField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_throughField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY send_scan_resolutionField;

        private ON_OFF_TYPE_CAPABILITY_ENTRY contrastField;

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY exposure_level
        {
            get
            {
                return this.exposure_levelField;
            }
            set
            {
                this.exposure_levelField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY original_image
        {
            get
            {
                return this.original_imageField;
            }
            set
            {
                this.original_imageField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY color_mode
        {
            get
            {
                return this.color_modeField;
            }
            set
            {
                this.color_modeField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY sharpness_setting
        {
            get
            {
                return this.sharpness_settingField;
            }
            set
            {
                this.sharpness_settingField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY background_exposure_setting
        {
            get
            {
                return this.background_exposure_settingField;
            }
            set
            {
                this.background_exposure_settingField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY prevent_bleed_through
        {
            get
            {
                return this.prevent_bleed_throughField;
            }
            set
            {
                this.prevent_bleed_throughField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY send_scan_resolution
        {
            get
            {
                return this.send_scan_resolutionField;
            }
            set
            {
                this.send_scan_resolutionField = value;
            }
        }

        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY contrast
        {
            get
            {
                return this.contrastField;
            }
            set
            {
                this.contrastField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class ON_OFF_TYPE_CAPABILITY_ENTRY
    {
        private ON_OFF_TYPE[] on_offField;

        private READ_WRITE_TYPE read_writeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("on_off")]
        public ON_OFF_TYPE[] on_off
        {
            get
            {
                return this.on_offField;
            }
            set
            {
                this.on_offField = value;
            }
        }

        /// <remarks/>
        public READ_WRITE_TYPE read_write
        {
            get
            {
                return this.read_writeField;
            }
            set
            {
                this.read_writeField = value;
            }
        }
    }
}
