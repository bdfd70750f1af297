using System;
using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public partial class ONE_TOUGH_QUALITY_SETTING_ENTRY
    {
        private ONE_TOUGH_QUALITY_ADJUSTMENT_TYPE adjustmentField;

        private bool adjustmentFieldSpecified;

        private ONE_TOUGH_QUALITY_DETAIL_TYPE detailField;

        private bool detailFieldSpecified;

        /// <remarks/>
        public ONE_TOUGH_QUALITY_ADJUSTMENT_TYPE adjustment
        {
            get
            {
                return this.adjustmentField;
            }
            set
            {
                this.adjustmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool adjustmentSpecified
        {
            get
            {
                return this.adjustmentFieldSpecified;
            }
            set
            {
                this.adjustmentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public ONE_TOUGH_QUALITY_DETAIL_TYPE detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool detailSpecified
        {
            get
            {
                return this.detailFieldSpecified;
            }
            set
            {
                this.detailFieldSpecified = value;
            }
        }
    }
}
