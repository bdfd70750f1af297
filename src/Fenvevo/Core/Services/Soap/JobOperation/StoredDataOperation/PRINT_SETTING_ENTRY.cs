namespace Fenvevo.Core.Services.Soap.JobOperation.StoredDataOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/stored_data_operation")]
    public class PRINT_SETTING_ENTRY {
        private ADJUST_LEVEL_TYPE saturation_adjustmentField;
        private bool saturation_adjustmentFieldSpecified;
        private int copiesField;
        private bool copiesFieldSpecified;
        private ECOPRINT_ENTRY ecoprintField;
        private PAPER_SOURCE_ENTRY paper_sourceField;
        private PAPER_EJECT_ENTRY paper_ejectField;
        private COMBINE_SETTING_ENTRY combine_settingField;
        private PRINT_DUPLEX_SETTING_ENTRY print_duplex_settingField;
        private BOOKLET_SETTING_ENTRY booklet_settingField;
        private MARGIN_SETTING_ENTRY margin_settingField;
        private FORM_OVERLAY_SETTING_ENTRY form_overlay_settingField;
        private PAGE_SETTING_ENTRY page_settingField;
        private BOOKLET_COVER_TYPE coverField;
        private bool coverFieldSpecified;
        private JPEG_PRINT_MODE_TYPE jpeg_print_modeField;
        private bool jpeg_print_modeFieldSpecified;
        private ON_OFF_TYPE xps_fit_to_pageField;
        private bool xps_fit_to_pageFieldSpecified;
        private COVER_PRINT_TYPE front_coverField;
        private bool front_coverFieldSpecified;
        private COVER_PRINT_TYPE back_coverField;
        private bool back_coverFieldSpecified;

        public ADJUST_LEVEL_TYPE saturation_adjustment {
            get {
                return this.saturation_adjustmentField;
            }
            set {
                this.saturation_adjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool saturation_adjustmentSpecified {
            get {
                return this.saturation_adjustmentFieldSpecified;
            }
            set {
                this.saturation_adjustmentFieldSpecified = value;
            }
        }
        
        public int copies {
            get {
                return this.copiesField;
            }
            set {
                this.copiesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool copiesSpecified {
            get {
                return this.copiesFieldSpecified;
            }
            set {
                this.copiesFieldSpecified = value;
            }
        }
        
        public ECOPRINT_ENTRY ecoprint {
            get {
                return this.ecoprintField;
            }
            set {
                this.ecoprintField = value;
            }
        }
        
        public PAPER_SOURCE_ENTRY paper_source {
            get {
                return this.paper_sourceField;
            }
            set {
                this.paper_sourceField = value;
            }
        }
        
        public PAPER_EJECT_ENTRY paper_eject {
            get {
                return this.paper_ejectField;
            }
            set {
                this.paper_ejectField = value;
            }
        }
        
        public COMBINE_SETTING_ENTRY combine_setting {
            get {
                return this.combine_settingField;
            }
            set {
                this.combine_settingField = value;
            }
        }
        
        public PRINT_DUPLEX_SETTING_ENTRY print_duplex_setting {
            get {
                return this.print_duplex_settingField;
            }
            set {
                this.print_duplex_settingField = value;
            }
        }
        
        public BOOKLET_SETTING_ENTRY booklet_setting {
            get {
                return this.booklet_settingField;
            }
            set {
                this.booklet_settingField = value;
            }
        }
        
        public MARGIN_SETTING_ENTRY margin_setting {
            get {
                return this.margin_settingField;
            }
            set {
                this.margin_settingField = value;
            }
        }
        
        public FORM_OVERLAY_SETTING_ENTRY form_overlay_setting {
            get {
                return this.form_overlay_settingField;
            }
            set {
                this.form_overlay_settingField = value;
            }
        }
        
        public PAGE_SETTING_ENTRY page_setting {
            get {
                return this.page_settingField;
            }
            set {
                this.page_settingField = value;
            }
        }
        
        public BOOKLET_COVER_TYPE cover {
            get {
                return this.coverField;
            }
            set {
                this.coverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool coverSpecified {
            get {
                return this.coverFieldSpecified;
            }
            set {
                this.coverFieldSpecified = value;
            }
        }
        
        public JPEG_PRINT_MODE_TYPE jpeg_print_mode {
            get {
                return this.jpeg_print_modeField;
            }
            set {
                this.jpeg_print_modeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jpeg_print_modeSpecified {
            get {
                return this.jpeg_print_modeFieldSpecified;
            }
            set {
                this.jpeg_print_modeFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE xps_fit_to_page {
            get {
                return this.xps_fit_to_pageField;
            }
            set {
                this.xps_fit_to_pageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool xps_fit_to_pageSpecified {
            get {
                return this.xps_fit_to_pageFieldSpecified;
            }
            set {
                this.xps_fit_to_pageFieldSpecified = value;
            }
        }
        
        public COVER_PRINT_TYPE front_cover {
            get {
                return this.front_coverField;
            }
            set {
                this.front_coverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool front_coverSpecified {
            get {
                return this.front_coverFieldSpecified;
            }
            set {
                this.front_coverFieldSpecified = value;
            }
        }
        
        public COVER_PRINT_TYPE back_cover {
            get {
                return this.back_coverField;
            }
            set {
                this.back_coverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool back_coverSpecified {
            get {
                return this.back_coverFieldSpecified;
            }
            set {
                this.back_coverFieldSpecified = value;
            }
        }
    }
}
