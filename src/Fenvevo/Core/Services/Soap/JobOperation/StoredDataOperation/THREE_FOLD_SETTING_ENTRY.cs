using System;
using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class THREE_FOLD_SETTING_ENTRY
    {

        private THREE_FOLD_FACE_TYPE faceField;

        private bool faceFieldSpecified;

        private THREE_FOLD_MODE_TYPE modeField;

        private bool modeFieldSpecified;

        /// <remarks/>
        public THREE_FOLD_FACE_TYPE face
        {
            get
            {
                return this.faceField;
            }
            set
            {
                this.faceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool faceSpecified
        {
            get
            {
                return this.faceFieldSpecified;
            }
            set
            {
                this.faceFieldSpecified = value;
            }
        }

        /// <remarks/>
        public THREE_FOLD_MODE_TYPE mode
        {
            get
            {
                return this.modeField;
            }
            set
            {
                this.modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool modeSpecified
        {
            get
            {
                return this.modeFieldSpecified;
            }
            set
            {
                this.modeFieldSpecified = value;
            }
        }
    }
}
