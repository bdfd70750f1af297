namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_FONT_STYLE_TYPE_CAPABILITY_ENTRY {
        private STAMP_FONT_STYLE_TYPE[] stamp_font_styleField;
        private READ_WRITE_TYPE read_writeField;
        private int max_occurrenceField;
        [System.Xml.Serialization.XmlElement("stamp_font_style")]
        public STAMP_FONT_STYLE_TYPE[] stamp_font_style {
            get {
                return this.stamp_font_styleField;
            }
            set {
                this.stamp_font_styleField = value;
            }
        }
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
        public int max_occurrence {
            get {
                return this.max_occurrenceField;
            }
            set {
                this.max_occurrenceField = value;
            }
        }
    }
}
