using System.Xml.Serialization;

namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class MARGIN_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width_left_rightField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width_top_bottomField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY back_face_modeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY back_face_width_left_rightField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY back_face_width_top_bottomField;
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width_left_right {
            get {
                return this.width_left_rightField;
            }
            set {
                this.width_left_rightField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width_top_bottom {
            get {
                return this.width_top_bottomField;
            }
            set {
                this.width_top_bottomField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY back_face_mode {
            get {
                return this.back_face_modeField;
            }
            set {
                this.back_face_modeField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY back_face_width_left_right {
            get {
                return this.back_face_width_left_rightField;
            }
            set {
                this.back_face_width_left_rightField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY back_face_width_top_bottom {
            get {
                return this.back_face_width_top_bottomField;
            }
            set {
                this.back_face_width_top_bottomField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class BOOKLET_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private BINDING_TYPE_CAPABILITY_ENTRY binding_orientationField;
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public BINDING_TYPE_CAPABILITY_ENTRY binding_orientation {
            get {
                return this.binding_orientationField;
            }
            set {
                this.binding_orientationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PRINT_DUPLEX_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private BINDING_TYPE_CAPABILITY_ENTRY finishing_bindingField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY book_original_copy_finishingField;
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public BINDING_TYPE_CAPABILITY_ENTRY finishing_binding {
            get {
                return this.finishing_bindingField;
            }
            set {
                this.finishing_bindingField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY book_original_copy_finishing {
            get {
                return this.book_original_copy_finishingField;
            }
            set {
                this.book_original_copy_finishingField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class COMBINE_BORDER_LINE_TYPE_CAPABILITY_ENTRY {
        
        private COMBINE_BORDER_LINE_TYPE[] combine_border_lineField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("combine_border_line")]
        public COMBINE_BORDER_LINE_TYPE[] combine_border_line {
            get {
                return this.combine_border_lineField;
            }
            set {
                this.combine_border_lineField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class COMBINE_LAYOUT_TYPE_CAPABILITY_ENTRY {
        
        private COMBINE_LAYOUT_TYPE[] combine_layoutField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("combine_layout")]
        public COMBINE_LAYOUT_TYPE[] combine_layout {
            get {
                return this.combine_layoutField;
            }
            set {
                this.combine_layoutField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class COMBINE_MODE_TYPE_CAPABILITY_ENTRY {
        
        private COMBINE_MODE_TYPE[] combine_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("combine_mode")]
        public COMBINE_MODE_TYPE[] combine_mode {
            get {
                return this.combine_modeField;
            }
            set {
                this.combine_modeField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class COMBINE_SETTING_CAPABILITY_ENTRY {
        
        private COMBINE_MODE_TYPE_CAPABILITY_ENTRY modeField;
        
        private COMBINE_LAYOUT_TYPE_CAPABILITY_ENTRY layoutField;
        
        private COMBINE_BORDER_LINE_TYPE_CAPABILITY_ENTRY border_lineField;
        
        /// <remarks/>
        public COMBINE_MODE_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public COMBINE_LAYOUT_TYPE_CAPABILITY_ENTRY layout {
            get {
                return this.layoutField;
            }
            set {
                this.layoutField = value;
            }
        }
        
        /// <remarks/>
        public COMBINE_BORDER_LINE_TYPE_CAPABILITY_ENTRY border_line {
            get {
                return this.border_lineField;
            }
            set {
                this.border_lineField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class OUTPUT_FACE_TYPE_CAPABILITY_ENTRY {
        
        private OUTPUT_FACE_TYPE[] output_faceField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("output_face")]
        public OUTPUT_FACE_TYPE[] output_face {
            get {
                return this.output_faceField;
            }
            set {
                this.output_faceField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class OUTPUT_BIN_TYPE_CAPABILITY_ENTRY {
        
        private OUTPUT_BIN_TYPE[] output_binField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("output_bin")]
        public OUTPUT_BIN_TYPE[] output_bin {
            get {
                return this.output_binField;
            }
            set {
                this.output_binField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PAPER_EJECT_CAPABILITY_ENTRY {
        
        private OUTPUT_BIN_TYPE_CAPABILITY_ENTRY output_binField;
        
        private OUTPUT_FACE_TYPE_CAPABILITY_ENTRY output_faceField;
        
        /// <remarks/>
        public OUTPUT_BIN_TYPE_CAPABILITY_ENTRY output_bin {
            get {
                return this.output_binField;
            }
            set {
                this.output_binField = value;
            }
        }
        
        /// <remarks/>
        public OUTPUT_FACE_TYPE_CAPABILITY_ENTRY output_face {
            get {
                return this.output_faceField;
            }
            set {
                this.output_faceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class MEDIA_TYPE_CAPABILITY_ENTRY {
        
        private MEDIA_TYPE[] mediaField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("media")]
        public MEDIA_TYPE[] media {
            get {
                return this.mediaField;
            }
            set {
                this.mediaField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PAPER_SIZE_TYPE_CAPABILITY_ENTRY {
        
        private PAPER_SIZE_TYPE[] paper_sizeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("paper_size")]
        public PAPER_SIZE_TYPE[] paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class MP_TRAY_SIZE_INPUT_MODE_TYPE_CAPABILITY_ENTRY {
        
        private MP_TRAY_SIZE_INPUT_MODE_TYPE[] mp_tray_size_input_modeField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mp_tray_size_input_mode")]
        public MP_TRAY_SIZE_INPUT_MODE_TYPE[] mp_tray_size_input_mode {
            get {
                return this.mp_tray_size_input_modeField;
            }
            set {
                this.mp_tray_size_input_modeField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class MP_TRAY_SETTING_CAPABILITY_ENTRY {
        
        private MP_TRAY_SIZE_INPUT_MODE_TYPE_CAPABILITY_ENTRY size_input_modeField;
        
        private PAPER_SIZE_TYPE_CAPABILITY_ENTRY paper_sizeField;
        
        private PAPER_DIRECTION_TYPE_CAPABILITY_ENTRY paper_orientationField;
        
        private CUSTOM_SIZE_CAPABILITY_ENTRY custom_sizeField;
        
        private MEDIA_TYPE_CAPABILITY_ENTRY media_typeField;
        
        /// <remarks/>
        public MP_TRAY_SIZE_INPUT_MODE_TYPE_CAPABILITY_ENTRY size_input_mode {
            get {
                return this.size_input_modeField;
            }
            set {
                this.size_input_modeField = value;
            }
        }
        
        /// <remarks/>
        public PAPER_SIZE_TYPE_CAPABILITY_ENTRY paper_size {
            get {
                return this.paper_sizeField;
            }
            set {
                this.paper_sizeField = value;
            }
        }
        
        /// <remarks/>
        public PAPER_DIRECTION_TYPE_CAPABILITY_ENTRY paper_orientation {
            get {
                return this.paper_orientationField;
            }
            set {
                this.paper_orientationField = value;
            }
        }
        
        /// <remarks/>
        public CUSTOM_SIZE_CAPABILITY_ENTRY custom_size {
            get {
                return this.custom_sizeField;
            }
            set {
                this.custom_sizeField = value;
            }
        }
        
        /// <remarks/>
        public MEDIA_TYPE_CAPABILITY_ENTRY media_type {
            get {
                return this.media_typeField;
            }
            set {
                this.media_typeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class FEEDER_TYPE_CAPABILITY_ENTRY {
        
        private FEEDER_TYPE[] feederField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("feeder")]
        public FEEDER_TYPE[] feeder {
            get {
                return this.feederField;
            }
            set {
                this.feederField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PAPER_SOURCE_CAPABILITY_ENTRY {
        
        private AUTO_MANUAL_TYPE_CAPABILITY_ENTRY feeder_selectionField;
        
        private FEEDER_TYPE_CAPABILITY_ENTRY feederField;
        
        private MP_TRAY_SETTING_CAPABILITY_ENTRY mp_tray_settingField;
        
        /// <remarks/>
        public AUTO_MANUAL_TYPE_CAPABILITY_ENTRY feeder_selection {
            get {
                return this.feeder_selectionField;
            }
            set {
                this.feeder_selectionField = value;
            }
        }
        
        /// <remarks/>
        public FEEDER_TYPE_CAPABILITY_ENTRY feeder {
            get {
                return this.feederField;
            }
            set {
                this.feederField = value;
            }
        }
        
        /// <remarks/>
        public MP_TRAY_SETTING_CAPABILITY_ENTRY mp_tray_setting {
            get {
                return this.mp_tray_settingField;
            }
            set {
                this.mp_tray_settingField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class ECOPRINT_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY modeField;
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY levelField;
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PRINT_SETTING_CAPABILITY_ENTRY {
        
        private ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY saturation_adjustmentField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copiesField;
        
        private ECOPRINT_CAPABILITY_ENTRY ecoprintField;
        
        private PAPER_SOURCE_CAPABILITY_ENTRY paper_sourceField;
        
        private PAPER_EJECT_CAPABILITY_ENTRY paper_ejectField;
        
        private COMBINE_SETTING_CAPABILITY_ENTRY combine_settingField;
        
        private PRINT_DUPLEX_SETTING_CAPABILITY_ENTRY print_duplex_settingField;
        
        private BOOKLET_SETTING_CAPABILITY_ENTRY booklet_settingField;
        
        private MARGIN_SETTING_CAPABILITY_ENTRY margin_settingField;
        
        private FORM_OVERLAY_SETTING_CAPABILITY_ENTRY form_overlay_settingField;
        
        private PAGE_SETTING_CAPABILITY_ENTRY page_settingField;
        
        private BOOKLET_COVER_TYPE_CAPABILITY_ENTRY coverField;
        
        private JPEG_PRINT_MODE_TYPE_CAPABILITY_ENTRY jpeg_print_modeField;
        
        private ON_OFF_TYPE_CAPABILITY_ENTRY xps_fit_to_pageField;
        
        private COVER_PRINT_TYPE_CAPABILITY_ENTRY front_coverField;
        
        private COVER_PRINT_TYPE_CAPABILITY_ENTRY back_coverField;
        
        /// <remarks/>
        public ADJUST_LEVEL_TYPE_CAPABILITY_ENTRY saturation_adjustment {
            get {
                return this.saturation_adjustmentField;
            }
            set {
                this.saturation_adjustmentField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        
        /// <remarks/>
        public ECOPRINT_CAPABILITY_ENTRY ecoprint {
            get {
                return this.ecoprintField;
            }
            set {
                this.ecoprintField = value;
            }
        }
        
        /// <remarks/>
        public PAPER_SOURCE_CAPABILITY_ENTRY paper_source {
            get {
                return this.paper_sourceField;
            }
            set {
                this.paper_sourceField = value;
            }
        }
        
        /// <remarks/>
        public PAPER_EJECT_CAPABILITY_ENTRY paper_eject {
            get {
                return this.paper_ejectField;
            }
            set {
                this.paper_ejectField = value;
            }
        }
        
        /// <remarks/>
        public COMBINE_SETTING_CAPABILITY_ENTRY combine_setting {
            get {
                return this.combine_settingField;
            }
            set {
                this.combine_settingField = value;
            }
        }
        
        /// <remarks/>
        public PRINT_DUPLEX_SETTING_CAPABILITY_ENTRY print_duplex_setting {
            get {
                return this.print_duplex_settingField;
            }
            set {
                this.print_duplex_settingField = value;
            }
        }
        
        /// <remarks/>
        public BOOKLET_SETTING_CAPABILITY_ENTRY booklet_setting {
            get {
                return this.booklet_settingField;
            }
            set {
                this.booklet_settingField = value;
            }
        }
        
        /// <remarks/>
        public MARGIN_SETTING_CAPABILITY_ENTRY margin_setting {
            get {
                return this.margin_settingField;
            }
            set {
                this.margin_settingField = value;
            }
        }
        
        /// <remarks/>
        public FORM_OVERLAY_SETTING_CAPABILITY_ENTRY form_overlay_setting {
            get {
                return this.form_overlay_settingField;
            }
            set {
                this.form_overlay_settingField = value;
            }
        }
        
        /// <remarks/>
        public PAGE_SETTING_CAPABILITY_ENTRY page_setting {
            get {
                return this.page_settingField;
            }
            set {
                this.page_settingField = value;
            }
        }
        
        /// <remarks/>
        public BOOKLET_COVER_TYPE_CAPABILITY_ENTRY cover {
            get {
                return this.coverField;
            }
            set {
                this.coverField = value;
            }
        }
        
        /// <remarks/>
        public JPEG_PRINT_MODE_TYPE_CAPABILITY_ENTRY jpeg_print_mode {
            get {
                return this.jpeg_print_modeField;
            }
            set {
                this.jpeg_print_modeField = value;
            }
        }
        
        /// <remarks/>
        public ON_OFF_TYPE_CAPABILITY_ENTRY xps_fit_to_page {
            get {
                return this.xps_fit_to_pageField;
            }
            set {
                this.xps_fit_to_pageField = value;
            }
        }
        
        /// <remarks/>
        public COVER_PRINT_TYPE_CAPABILITY_ENTRY front_cover {
            get {
                return this.front_coverField;
            }
            set {
                this.front_coverField = value;
            }
        }
        
        /// <remarks/>
        public COVER_PRINT_TYPE_CAPABILITY_ENTRY back_cover {
            get {
                return this.back_coverField;
            }
            set {
                this.back_coverField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PRIORITY_OVERRIDE_SETTING_TYPE_CAPABILITY_ENTRY {
        
        private PRIORITY_OVERRIDE_SETTING_TYPE[] priority_override_settingField;
        
        private READ_WRITE_TYPE read_writeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("priority_override_setting")]
        public PRIORITY_OVERRIDE_SETTING_TYPE[] priority_override_setting {
            get {
                return this.priority_override_settingField;
            }
            set {
                this.priority_override_settingField = value;
            }
        }
        
        /// <remarks/>
        public READ_WRITE_TYPE read_write {
            get {
                return this.read_writeField;
            }
            set {
                this.read_writeField = value;
            }
        }
    }
}
