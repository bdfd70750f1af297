namespace Fenvevo.Core.Services.Soap.JobOperation.JobStatusManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management", IsNullable=false)]
    public class get_service_informationRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class OPTIONAL_INFORMATION_STATUS_ENTRY {
        
        private int printed_pagesField;
        
        private bool printed_pagesFieldSpecified;
        
        private int scanned_pagesField;
        
        private bool scanned_pagesFieldSpecified;
        
        private SCAN_STATUS_TYPE scan_completeField;
        
        private bool scan_completeFieldSpecified;
        
        private CREATE_IMAGE_STATUS_TYPE created_imagesField;
        
        private bool created_imagesFieldSpecified;
        
        public int printed_pages {
            get {
                return this.printed_pagesField;
            }
            set {
                this.printed_pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printed_pagesSpecified {
            get {
                return this.printed_pagesFieldSpecified;
            }
            set {
                this.printed_pagesFieldSpecified = value;
            }
        }
        
        public int scanned_pages {
            get {
                return this.scanned_pagesField;
            }
            set {
                this.scanned_pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scanned_pagesSpecified {
            get {
                return this.scanned_pagesFieldSpecified;
            }
            set {
                this.scanned_pagesFieldSpecified = value;
            }
        }
        
        public SCAN_STATUS_TYPE scan_complete {
            get {
                return this.scan_completeField;
            }
            set {
                this.scan_completeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_completeSpecified {
            get {
                return this.scan_completeFieldSpecified;
            }
            set {
                this.scan_completeFieldSpecified = value;
            }
        }
        
        public CREATE_IMAGE_STATUS_TYPE created_images {
            get {
                return this.created_imagesField;
            }
            set {
                this.created_imagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool created_imagesSpecified {
            get {
                return this.created_imagesFieldSpecified;
            }
            set {
                this.created_imagesFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class JOB_STATUS_ENTRY {
        
        private JOB_CONDITION_TYPE statusField;
        
        private JOB_RESULT_TYPE complete_informationField;
        
        private bool complete_informationFieldSpecified;
        
        public JOB_CONDITION_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public JOB_RESULT_TYPE complete_information {
            get {
                return this.complete_informationField;
            }
            set {
                this.complete_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool complete_informationSpecified {
            get {
                return this.complete_informationFieldSpecified;
            }
            set {
                this.complete_informationFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class JOB_TYPE_ENTRY {
        
        private JOB_CATEGORY_TYPE categoryField;
        
        private JOB_KIND_TYPE[] typeField;
        
        public JOB_CATEGORY_TYPE category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public JOB_KIND_TYPE[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class IDENTIFICATION_ENTRY {
        
        private string serial_numberField;
        
        private uint job_numberField;
        
        private uint job_idField;
        
        private JOB_TYPE_ENTRY[] job_typeField;
        
        private string job_nameField;
        
        private string account_nameField;
        
        private string job_status_filter_idField;
        
        private string job_reference_idField;
        
        private int operation_idField;
        
        private bool operation_idFieldSpecified;
        
        public string serial_number {
            get {
                return this.serial_numberField;
            }
            set {
                this.serial_numberField = value;
            }
        }
        
        public uint job_number {
            get {
                return this.job_numberField;
            }
            set {
                this.job_numberField = value;
            }
        }

        public uint job_id {
            get {
                return this.job_idField;
            }
            set {
                this.job_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("job_type")]
        public JOB_TYPE_ENTRY[] job_type {
            get {
                return this.job_typeField;
            }
            set {
                this.job_typeField = value;
            }
        }
        
        public string job_name {
            get {
                return this.job_nameField;
            }
            set {
                this.job_nameField = value;
            }
        }
        
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
            }
        }
        
        public string job_status_filter_id {
            get {
                return this.job_status_filter_idField;
            }
            set {
                this.job_status_filter_idField = value;
            }
        }
        
        public string job_reference_id {
            get {
                return this.job_reference_idField;
            }
            set {
                this.job_reference_idField = value;
            }
        }
        
        public int operation_id {
            get {
                return this.operation_idField;
            }
            set {
                this.operation_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool operation_idSpecified {
            get {
                return this.operation_idFieldSpecified;
            }
            set {
                this.operation_idFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class JOB_STATUS_INFORMATION_EVENT_ENTRY {
        
        private IDENTIFICATION_ENTRY identification_informationField;
        
        private JOB_STATUS_ENTRY job_statusField;
        
        private OPTIONAL_INFORMATION_STATUS_ENTRY optional_informationField;
        
        public IDENTIFICATION_ENTRY identification_information {
            get {
                return this.identification_informationField;
            }
            set {
                this.identification_informationField = value;
            }
        }
        
        public JOB_STATUS_ENTRY job_status {
            get {
                return this.job_statusField;
            }
            set {
                this.job_statusField = value;
            }
        }
        
        public OPTIONAL_INFORMATION_STATUS_ENTRY optional_information {
            get {
                return this.optional_informationField;
            }
            set {
                this.optional_informationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class FAX_INFORMATION_ENTRY {
        
        private string fax_numberField;
        
        private int connection_begining_speedField;
        
        private bool connection_begining_speedFieldSpecified;
        
        private ON_OFF_TYPE ecmField;
        
        private bool ecmFieldSpecified;
        
        private string fcode_sub_addressField;
        
        private string fcode_passwordField;
        
        private int code_key_idField;
        
        private bool code_key_idFieldSpecified;
        
        private ON_OFF_TYPE code_send_settingField;
        
        private bool code_send_settingFieldSpecified;
        
        private int code_box_numberField;
        
        private bool code_box_numberFieldSpecified;
        
        private ON_OFF_TYPE code_box_settingField;
        
        private bool code_box_settingFieldSpecified;
        
        public string fax_number {
            get {
                return this.fax_numberField;
            }
            set {
                this.fax_numberField = value;
            }
        }
        
        public int connection_begining_speed {
            get {
                return this.connection_begining_speedField;
            }
            set {
                this.connection_begining_speedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool connection_begining_speedSpecified {
            get {
                return this.connection_begining_speedFieldSpecified;
            }
            set {
                this.connection_begining_speedFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE ecm {
            get {
                return this.ecmField;
            }
            set {
                this.ecmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ecmSpecified {
            get {
                return this.ecmFieldSpecified;
            }
            set {
                this.ecmFieldSpecified = value;
            }
        }
        
        public string fcode_sub_address {
            get {
                return this.fcode_sub_addressField;
            }
            set {
                this.fcode_sub_addressField = value;
            }
        }
        
        public string fcode_password {
            get {
                return this.fcode_passwordField;
            }
            set {
                this.fcode_passwordField = value;
            }
        }
        
        public int code_key_id {
            get {
                return this.code_key_idField;
            }
            set {
                this.code_key_idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_key_idSpecified {
            get {
                return this.code_key_idFieldSpecified;
            }
            set {
                this.code_key_idFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE code_send_setting {
            get {
                return this.code_send_settingField;
            }
            set {
                this.code_send_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_send_settingSpecified {
            get {
                return this.code_send_settingFieldSpecified;
            }
            set {
                this.code_send_settingFieldSpecified = value;
            }
        }
        
        public int code_box_number {
            get {
                return this.code_box_numberField;
            }
            set {
                this.code_box_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_box_numberSpecified {
            get {
                return this.code_box_numberFieldSpecified;
            }
            set {
                this.code_box_numberFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE code_box_setting {
            get {
                return this.code_box_settingField;
            }
            set {
                this.code_box_settingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool code_box_settingSpecified {
            get {
                return this.code_box_settingFieldSpecified;
            }
            set {
                this.code_box_settingFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class IFAX_INFORMATION_ENTRY {
        
        private string addressField;
        
        private FAX_MODE_TYPE modeField;
        
        private bool modeFieldSpecified;
        
        private SCAN_RESOLUTION_TYPE[] send_resolutionField;
        
        private IFAX_IMAGE_FILE_FORMAT_TYPE file_formatField;
        
        private bool file_formatFieldSpecified;
        
        private SENDING_SIZE_TYPE file_sizeField;
        
        private bool file_sizeFieldSpecified;
        
        private SENDING_MODE_TYPE sending_modeField;
        
        private bool sending_modeFieldSpecified;
        
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        public FAX_MODE_TYPE mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified {
            get {
                return this.modeFieldSpecified;
            }
            set {
                this.modeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("send_resolution")]
        public SCAN_RESOLUTION_TYPE[] send_resolution {
            get {
                return this.send_resolutionField;
            }
            set {
                this.send_resolutionField = value;
            }
        }
        
        public IFAX_IMAGE_FILE_FORMAT_TYPE file_format {
            get {
                return this.file_formatField;
            }
            set {
                this.file_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_formatSpecified {
            get {
                return this.file_formatFieldSpecified;
            }
            set {
                this.file_formatFieldSpecified = value;
            }
        }
        
        public SENDING_SIZE_TYPE file_size {
            get {
                return this.file_sizeField;
            }
            set {
                this.file_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_sizeSpecified {
            get {
                return this.file_sizeFieldSpecified;
            }
            set {
                this.file_sizeFieldSpecified = value;
            }
        }
        
        public SENDING_MODE_TYPE sending_mode {
            get {
                return this.sending_modeField;
            }
            set {
                this.sending_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_modeSpecified {
            get {
                return this.sending_modeFieldSpecified;
            }
            set {
                this.sending_modeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class SMB_INFORMATION_ENTRY {
        
        private string server_nameField;
        
        private string file_pathField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string login_nameField;
        
        private string login_passwordField;
        
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        public string file_path {
            get {
                return this.file_pathField;
            }
            set {
                this.file_pathField = value;
            }
        }
        
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        public string login_name {
            get {
                return this.login_nameField;
            }
            set {
                this.login_nameField = value;
            }
        }
        
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class FTP_INFORMATION_ENTRY {
        
        private string server_nameField;
        
        private string file_pathField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private string login_nameField;
        
        private string login_passwordField;
        
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        public string file_path {
            get {
                return this.file_pathField;
            }
            set {
                this.file_pathField = value;
            }
        }
        
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        public string login_name {
            get {
                return this.login_nameField;
            }
            set {
                this.login_nameField = value;
            }
        }
        
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class EMAIL_INFORMATION_ENTRY {
        
        private string addressField;
        
        public string address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class SENDING_ADDRESS_ENTRY {
        
        private EMAIL_INFORMATION_ENTRY[] email_informationField;
        
        private FTP_INFORMATION_ENTRY[] ftp_informationField;
        
        private SMB_INFORMATION_ENTRY[] smb_informationField;
        
        private IFAX_INFORMATION_ENTRY[] ifax_informationField;
        
        private FAX_INFORMATION_ENTRY[] fax_informationField;
        
        [System.Xml.Serialization.XmlElementAttribute("email_information")]
        public EMAIL_INFORMATION_ENTRY[] email_information {
            get {
                return this.email_informationField;
            }
            set {
                this.email_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ftp_information")]
        public FTP_INFORMATION_ENTRY[] ftp_information {
            get {
                return this.ftp_informationField;
            }
            set {
                this.ftp_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("smb_information")]
        public SMB_INFORMATION_ENTRY[] smb_information {
            get {
                return this.smb_informationField;
            }
            set {
                this.smb_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ifax_information")]
        public IFAX_INFORMATION_ENTRY[] ifax_information {
            get {
                return this.ifax_informationField;
            }
            set {
                this.ifax_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fax_information")]
        public FAX_INFORMATION_ENTRY[] fax_information {
            get {
                return this.fax_informationField;
            }
            set {
                this.fax_informationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class RESERVATION_JOB_STATUS_DETAIL_ENTRY {
        
        private System.DateTime reservation_startField;
        
        private RESERVATION_TYPE reservation_typeField;
        
        private bool reservation_typeFieldSpecified;
        
        private DESTINATION_ENTRY receive_informationField;
        
        private DESTINATION_ENTRY[] destination_infomationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime reservation_start {
            get {
                return this.reservation_startField;
            }
            set {
                this.reservation_startField = value;
            }
        }
        
        public RESERVATION_TYPE reservation_type {
            get {
                return this.reservation_typeField;
            }
            set {
                this.reservation_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reservation_typeSpecified {
            get {
                return this.reservation_typeFieldSpecified;
            }
            set {
                this.reservation_typeFieldSpecified = value;
            }
        }
        
        public DESTINATION_ENTRY receive_information {
            get {
                return this.receive_informationField;
            }
            set {
                this.receive_informationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("destination_infomation")]
        public DESTINATION_ENTRY[] destination_infomation {
            get {
                return this.destination_infomationField;
            }
            set {
                this.destination_infomationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class DESTINATION_ENTRY {
        
        private string destinationField;
        
        private ADDRESS_KIND_TYPE address_kindField;
        
        public string destination {
            get {
                return this.destinationField;
            }
            set {
                this.destinationField = value;
            }
        }
        
        public ADDRESS_KIND_TYPE address_kind {
            get {
                return this.address_kindField;
            }
            set {
                this.address_kindField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class RESERVATION_JOB_STATUS_ENTRY {
        
        private JOB_STATUS_COMMON_ENTRY commonField;
        
        private RESERVATION_JOB_STATUS_DETAIL_ENTRY detailField;
        
        public JOB_STATUS_COMMON_ENTRY common {
            get {
                return this.commonField;
            }
            set {
                this.commonField = value;
            }
        }
        
        public RESERVATION_JOB_STATUS_DETAIL_ENTRY detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class JOB_STATUS_COMMON_ENTRY {
        
        private uint job_numberField;
        
        private uint job_idField;
        
        private JOB_KIND_TYPE job_kindField;
        
        private string job_nameField;
        
        private JOB_STATUS_TYPE statusField;
        
        private bool statusFieldSpecified;
        
        private DATE_TIME_ENTRY start_timeField;
        
        private string account_nameField;
        
        private string account_codeField;
        
        private int pagesField;
        
        private bool pagesFieldSpecified;
        
        private string user_nameField;
        
        private JOB_PRIORITY_TYPE priorityField;
        
        private bool priorityFieldSpecified;
        
        private JOB_STATUS_DETAIL_TYPE job_status_detailField;
        
        private bool job_status_detailFieldSpecified;
        
        private string job_status_filter_idField;
        
        private string job_reference_idField;
        
        private string login_idField;
        
        private string domain_nameField;
        
        public uint job_number {
            get {
                return this.job_numberField;
            }
            set {
                this.job_numberField = value;
            }
        }

        public uint job_id {
            get {
                return this.job_idField;
            }
            set {
                this.job_idField = value;
            }
        }
        
        public JOB_KIND_TYPE job_kind {
            get {
                return this.job_kindField;
            }
            set {
                this.job_kindField = value;
            }
        }
        
        public string job_name {
            get {
                return this.job_nameField;
            }
            set {
                this.job_nameField = value;
            }
        }
        
        public JOB_STATUS_TYPE status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool statusSpecified {
            get {
                return this.statusFieldSpecified;
            }
            set {
                this.statusFieldSpecified = value;
            }
        }
        
        public DATE_TIME_ENTRY start_time {
            get {
                return this.start_timeField;
            }
            set {
                this.start_timeField = value;
            }
        }
        
        public string account_name {
            get {
                return this.account_nameField;
            }
            set {
                this.account_nameField = value;
            }
        }
        
        public string account_code {
            get {
                return this.account_codeField;
            }
            set {
                this.account_codeField = value;
            }
        }
        
        public int pages {
            get {
                return this.pagesField;
            }
            set {
                this.pagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pagesSpecified {
            get {
                return this.pagesFieldSpecified;
            }
            set {
                this.pagesFieldSpecified = value;
            }
        }
        
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        public JOB_PRIORITY_TYPE priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prioritySpecified {
            get {
                return this.priorityFieldSpecified;
            }
            set {
                this.priorityFieldSpecified = value;
            }
        }
        
        public JOB_STATUS_DETAIL_TYPE job_status_detail {
            get {
                return this.job_status_detailField;
            }
            set {
                this.job_status_detailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool job_status_detailSpecified {
            get {
                return this.job_status_detailFieldSpecified;
            }
            set {
                this.job_status_detailFieldSpecified = value;
            }
        }
        
        public string job_status_filter_id {
            get {
                return this.job_status_filter_idField;
            }
            set {
                this.job_status_filter_idField = value;
            }
        }
        
        public string job_reference_id {
            get {
                return this.job_reference_idField;
            }
            set {
                this.job_reference_idField = value;
            }
        }
        
        public string login_id {
            get {
                return this.login_idField;
            }
            set {
                this.login_idField = value;
            }
        }
        
        public string domain_name {
            get {
                return this.domain_nameField;
            }
            set {
                this.domain_nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class DATE_TIME_ENTRY {
        
        private int secondField;
        
        private int minuteField;
        
        private int hourField;
        
        private int dayField;
        
        private int monthField;
        
        private int yearField;
        
        private int wdayField;
        
        private int ydayField;
        
        private int is_dstField;
        
        private int time_zoneField;
        
        public int second {
            get {
                return this.secondField;
            }
            set {
                this.secondField = value;
            }
        }
        
        public int minute {
            get {
                return this.minuteField;
            }
            set {
                this.minuteField = value;
            }
        }
        
        public int hour {
            get {
                return this.hourField;
            }
            set {
                this.hourField = value;
            }
        }
        
        public int day {
            get {
                return this.dayField;
            }
            set {
                this.dayField = value;
            }
        }
        
        public int month {
            get {
                return this.monthField;
            }
            set {
                this.monthField = value;
            }
        }
        
        public int year {
            get {
                return this.yearField;
            }
            set {
                this.yearField = value;
            }
        }
        
        public int wday {
            get {
                return this.wdayField;
            }
            set {
                this.wdayField = value;
            }
        }
        
        public int yday {
            get {
                return this.ydayField;
            }
            set {
                this.ydayField = value;
            }
        }
        
        public int is_dst {
            get {
                return this.is_dstField;
            }
            set {
                this.is_dstField = value;
            }
        }
        
        public int time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class STORE_JOB_STATUS_DETAIL_ENTRY {
        
        private BOX_KIND_TYPE box_typeField;
        
        private bool box_typeFieldSpecified;
        
        private COLOR_MODE_TYPE scan_color_modeField;
        
        private bool scan_color_modeFieldSpecified;
        
        private DESTINATION_ENTRY receive_informationField;
        
        public BOX_KIND_TYPE box_type {
            get {
                return this.box_typeField;
            }
            set {
                this.box_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool box_typeSpecified {
            get {
                return this.box_typeFieldSpecified;
            }
            set {
                this.box_typeFieldSpecified = value;
            }
        }
        
        public COLOR_MODE_TYPE scan_color_mode {
            get {
                return this.scan_color_modeField;
            }
            set {
                this.scan_color_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_color_modeSpecified {
            get {
                return this.scan_color_modeFieldSpecified;
            }
            set {
                this.scan_color_modeFieldSpecified = value;
            }
        }
        
        public DESTINATION_ENTRY receive_information {
            get {
                return this.receive_informationField;
            }
            set {
                this.receive_informationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/job_management")]
    public class STORE_JOB_STATUS_ENTRY {
        
        private JOB_STATUS_COMMON_ENTRY commonField;
        
        private STORE_JOB_STATUS_DETAIL_ENTRY detailField;
        
        public JOB_STATUS_COMMON_ENTRY common {
            get {
                return this.commonField;
            }
            set {
                this.commonField = value;
            }
        }
        
        public STORE_JOB_STATUS_DETAIL_ENTRY detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
    }
}
