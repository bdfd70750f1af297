namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authorization")]

    public class USER_INFORMATION_ENTRY {
        
        private ACCESS_LEVEL_TYPE access_levelField;
        
        private string user_nameField;
        
        private string email_addressField;
        
        private JOB_AUTHORIZATION_ENTRY job_authorizationField;
        
        private DATE_TIME_ENTRY password_registration_timeField;
        
        private int password_validityField;

        private bool password_validityFieldSpecified;

        /// <remarks/>
        public ACCESS_LEVEL_TYPE access_level {

            get {
                return this.access_levelField;
            }

            set {
                this.access_levelField = value;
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
        public string email_address {

            get {
                return this.email_addressField;
            }

            set {
                this.email_addressField = value;
            }
        }
        
        /// <remarks/>
        public JOB_AUTHORIZATION_ENTRY job_authorization {

            get {
                return this.job_authorizationField;
            }

            set {
                this.job_authorizationField = value;
            }
        }
        
        /// <remarks/>
        public DATE_TIME_ENTRY password_registration_time {

            get {
                return this.password_registration_timeField;
            }

            set {
                this.password_registration_timeField = value;
            }
        }
        
        /// <remarks/>
        public int password_validity {

            get {
                return this.password_validityField;
            }

            set {
                this.password_validityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool password_validitySpecified {

            get {
                return this.password_validityFieldSpecified;
            }

            set {
                this.password_validityFieldSpecified = value;
            }
        }
    }
}
