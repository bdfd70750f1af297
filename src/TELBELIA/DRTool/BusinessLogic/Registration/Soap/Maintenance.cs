namespace TELBELIA.DRTool.BusinessLogic.Registration.Soap {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cydalio.com/ws/km-wsdl/information/maintenance")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/maintenance", IsNullable=false)]
    public partial class get_service_informationRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/maintenance")]
    public partial class POP3_USER_ENTRY {
        
        private string server_nameField;
        
        private int port_numberField;
        
        private bool port_numberFieldSpecified;
        
        private int timeoutField;
        
        private bool timeoutFieldSpecified;
        
        private string user_nameField;
        
        private string passwordField;
        
        private ON_OFF_TYPE apop_modeField;

        private bool apop_modeFieldSpecified;

        private SSL_ENCRYPTION_TYPE pops_protocol_modeField;

        private bool pops_protocol_modeFieldSpecified;

        /// <remarks/>
        public string server_name {
            get {
                return this.server_nameField;
            }
            set {
                this.server_nameField = value;
            }
        }
        
        /// <remarks/>
        public int port_number {
            get {
                return this.port_numberField;
            }
            set {
                this.port_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool port_numberSpecified {
            get {
                return this.port_numberFieldSpecified;
            }
            set {
                this.port_numberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int timeout {
            get {
                return this.timeoutField;
            }
            set {
                this.timeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeoutSpecified {
            get {
                return this.timeoutFieldSpecified;
            }
            set {
                this.timeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        /// <remarks/>
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE apop_mode {
            get {
                return this.apop_modeField;
            }
            set {
                this.apop_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool apop_modeSpecified {
            get {
                return this.apop_modeFieldSpecified;
            }
            set {
                this.apop_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SSL_ENCRYPTION_TYPE pops_protocol_mode {
            get {
                return this.pops_protocol_modeField;
            }
            set {
                this.pops_protocol_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pops_protocol_modeSpecified {
            get {
                return this.pops_protocol_modeFieldSpecified;
            }
            set {
                this.pops_protocol_modeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/maintenance")]
    public partial class SMTP_ENTRY {
        
        private ON_OFF_TYPE protocol_modeField;
        
        private bool protocol_modeFieldSpecified;
        
        private int smtp_port_numberField;
        
        private bool smtp_port_numberFieldSpecified;
        
        private string smtp_server_nameField;
        
        private int smtp_server_timeoutField;
        
        private bool smtp_server_timeoutFieldSpecified;
        
        private SMTP_AUTHENTICATION_PROTOCOL_TYPE authentication_protocolField;
        
        private bool authentication_protocolFieldSpecified;
        
        private string login_user_nameField;
        
        private string login_passwordField;
        
        private int pop_before_smtp_timeoutField;
        
        private bool pop_before_smtp_timeoutFieldSpecified;
        
        private SSL_ENCRYPTION_TYPE smtps_protocol_modeField;
        
        private bool smtps_protocol_modeFieldSpecified;
        
        private string sender_addressField;
        
        /// <remarks/>
        public ON_OFF_TYPE protocol_mode {
            get {
                return this.protocol_modeField;
            }
            set {
                this.protocol_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool protocol_modeSpecified {
            get {
                return this.protocol_modeFieldSpecified;
            }
            set {
                this.protocol_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int smtp_port_number {
            get {
                return this.smtp_port_numberField;
            }
            set {
                this.smtp_port_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_port_numberSpecified {
            get {
                return this.smtp_port_numberFieldSpecified;
            }
            set {
                this.smtp_port_numberFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string smtp_server_name {
            get {
                return this.smtp_server_nameField;
            }
            set {
                this.smtp_server_nameField = value;
            }
        }
        
        /// <remarks/>
        public int smtp_server_timeout {
            get {
                return this.smtp_server_timeoutField;
            }
            set {
                this.smtp_server_timeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtp_server_timeoutSpecified {
            get {
                return this.smtp_server_timeoutFieldSpecified;
            }
            set {
                this.smtp_server_timeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SMTP_AUTHENTICATION_PROTOCOL_TYPE authentication_protocol {
            get {
                return this.authentication_protocolField;
            }
            set {
                this.authentication_protocolField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool authentication_protocolSpecified {
            get {
                return this.authentication_protocolFieldSpecified;
            }
            set {
                this.authentication_protocolFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string login_user_name {
            get {
                return this.login_user_nameField;
            }
            set {
                this.login_user_nameField = value;
            }
        }
        
        /// <remarks/>
        public string login_password {
            get {
                return this.login_passwordField;
            }
            set {
                this.login_passwordField = value;
            }
        }
        
        /// <remarks/>
        public int pop_before_smtp_timeout {
            get {
                return this.pop_before_smtp_timeoutField;
            }
            set {
                this.pop_before_smtp_timeoutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pop_before_smtp_timeoutSpecified {
            get {
                return this.pop_before_smtp_timeoutFieldSpecified;
            }
            set {
                this.pop_before_smtp_timeoutFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public SSL_ENCRYPTION_TYPE smtps_protocol_mode {
            get {
                return this.smtps_protocol_modeField;
            }
            set {
                this.smtps_protocol_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool smtps_protocol_modeSpecified {
            get {
                return this.smtps_protocol_modeFieldSpecified;
            }
            set {
                this.smtps_protocol_modeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string sender_address {
            get {
                return this.sender_addressField;
            }
            set {
                this.sender_addressField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/information/maintenance")]
    public partial class MAIL_SENDING_INTERVAL_FOR_WEEK_SETTING_ENTRY {
        
        private WEEK_TYPE mail_sending_dateField;

        private bool mail_sending_dateFieldSpecified;

        private int mail_sending_timeField;

        private bool mail_sending_timeFieldSpecified;

        /// <remarks/>
        public WEEK_TYPE mail_sending_date {
            get {
                return this.mail_sending_dateField;
            }
            set {
                this.mail_sending_dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mail_sending_dateSpecified {
            get {
                return this.mail_sending_dateFieldSpecified;
            }
            set {
                this.mail_sending_dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int mail_sending_time {
            get {
                return this.mail_sending_timeField;
            }
            set {
                this.mail_sending_timeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool mail_sending_timeSpecified {
            get {
                return this.mail_sending_timeFieldSpecified;
            }
            set {
                this.mail_sending_timeFieldSpecified = value;
            }
        }
    }
}
