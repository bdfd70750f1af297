namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]

    [System.SerializableAttribute()]

    [System.Diagnostics.DebuggerStepThroughAttribute()]

    [System.ComponentModel.DesignerCategoryAttribute("code")]

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authorization")]

    public class PASSWORD_RANDOMNESS_ENTRY {
        
        private ON_OFF_TYPE policy_1Field;

        private bool policy_1FieldSpecified;
        
        private PASSWORD_RANDOMNESS_TYPE policy_2Field;

        private bool policy_2FieldSpecified;
        
        private PASSWORD_RANDOMNESS_TYPE policy_3Field;

        private bool policy_3FieldSpecified;
        
        private PASSWORD_RANDOMNESS_TYPE policy_4Field;

        private bool policy_4FieldSpecified;
        
        private PASSWORD_RANDOMNESS_TYPE policy_5Field;

        private bool policy_5FieldSpecified;

        /// <remarks/>
        public ON_OFF_TYPE policy_1 {

            get {
                return this.policy_1Field;
            }

            set {
                this.policy_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policy_1Specified {

            get {
                return this.policy_1FieldSpecified;
            }

            set {
                this.policy_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PASSWORD_RANDOMNESS_TYPE policy_2 {

            get {
                return this.policy_2Field;
            }

            set {
                this.policy_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policy_2Specified {

            get {
                return this.policy_2FieldSpecified;
            }

            set {
                this.policy_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PASSWORD_RANDOMNESS_TYPE policy_3 {

            get {
                return this.policy_3Field;
            }

            set {
                this.policy_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policy_3Specified {

            get {
                return this.policy_3FieldSpecified;
            }

            set {
                this.policy_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PASSWORD_RANDOMNESS_TYPE policy_4 {

            get {
                return this.policy_4Field;
            }

            set {
                this.policy_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policy_4Specified {

            get {
                return this.policy_4FieldSpecified;
            }

            set {
                this.policy_4FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PASSWORD_RANDOMNESS_TYPE policy_5 {

            get {
                return this.policy_5Field;
            }

            set {
                this.policy_5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool policy_5Specified {

            get {
                return this.policy_5FieldSpecified;
            }

            set {
                this.policy_5FieldSpecified = value;
            }
        }
    }
}
