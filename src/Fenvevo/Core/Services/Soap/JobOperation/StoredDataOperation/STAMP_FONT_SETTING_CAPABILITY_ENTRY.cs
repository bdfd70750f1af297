namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class STAMP_FONT_SETTING_CAPABILITY_ENTRY {
        
        private STAMP_FONT_SIZE_TYPE_CAPABILITY_ENTRY sizeField;
        
        private STAMP_FONT_STYLE_TYPE_CAPABILITY_ENTRY styleField;
        
        private STAMP_FONT_TYPE_CAPABILITY_ENTRY typeField;
        
        private STAMP_FONT_COLOR_TYPE_CAPABILITY_ENTRY colorField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY densityField;
        
        private STAMP_BACKGROUND_TYPE_CAPABILITY_ENTRY backgroundField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_rightField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottomField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY duplex_position_alignmentField;
        
        public STAMP_FONT_SIZE_TYPE_CAPABILITY_ENTRY size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        public STAMP_FONT_STYLE_TYPE_CAPABILITY_ENTRY style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        public STAMP_FONT_TYPE_CAPABILITY_ENTRY type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public STAMP_FONT_COLOR_TYPE_CAPABILITY_ENTRY color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        public STAMP_BACKGROUND_TYPE_CAPABILITY_ENTRY background {
            get {
                return this.backgroundField;
            }
            set {
                this.backgroundField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_right {
            get {
                return this.position_adjustment_left_rightField;
            }
            set {
                this.position_adjustment_left_rightField = value;
            }
        }
        
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottom {
            get {
                return this.position_adjustment_top_bottomField;
            }
            set {
                this.position_adjustment_top_bottomField = value;
            }
        }
        
        public ON_OFF_TYPE_CAPABILITY_ENTRY duplex_position_alignment {
            get {
                return this.duplex_position_alignmentField;
            }
            set {
                this.duplex_position_alignmentField = value;
            }
        }
    }
}
