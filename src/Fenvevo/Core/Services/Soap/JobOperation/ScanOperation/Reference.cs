namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE[] additional_information_modeField;
        
        private STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY additional_information_kindField;
        
        private STAMP_ADDITIONAL_INFORMATION_CHARACTERS_CAPABILITY_ENTRY additional_information_charactersField;
        
        private STAMP_DATE_FORMAT_TYPE[] date_formatField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_numberField;
        
        private STAMP_POSITION_TYPE[] stamp_positionField;
        
        private STAMP_FONT_SETTING_CAPABILITY_ENTRY font_settingField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digitsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additional_information_mode")]
        public ON_OFF_TYPE[] additional_information_mode {
            get {
                return this.additional_information_modeField;
            }
            set {
                this.additional_information_modeField = value;
            }
        }
        
        /// <remarks/>
        public STAMP_ADDITIONAL_INFORMATION_KIND_CAPABILITY_ENTRY additional_information_kind {
            get {
                return this.additional_information_kindField;
            }
            set {
                this.additional_information_kindField = value;
            }
        }
        
        /// <remarks/>
        public STAMP_ADDITIONAL_INFORMATION_CHARACTERS_CAPABILITY_ENTRY additional_information_characters {
            get {
                return this.additional_information_charactersField;
            }
            set {
                this.additional_information_charactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("date_format")]
        public STAMP_DATE_FORMAT_TYPE[] date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number {
            get {
                return this.start_page_numberField;
            }
            set {
                this.start_page_numberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stamp_position")]
        public STAMP_POSITION_TYPE[] stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        /// <remarks/>
        public STAMP_FONT_SETTING_CAPABILITY_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY start_page_number_of_digits {
            get {
                return this.start_page_number_of_digitsField;
            }
            set {
                this.start_page_number_of_digitsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY {
        
        private int min_valueField;
        
        private int max_valueField;
        
        private int stepField;
        
        /// <remarks/>
        public int min_value {
            get {
                return this.min_valueField;
            }
            set {
                this.min_valueField = value;
            }
        }
        
        /// <remarks/>
        public int max_value {
            get {
                return this.max_valueField;
            }
            set {
                this.max_valueField = value;
            }
        }
        
        /// <remarks/>
        public int step {
            get {
                return this.stepField;
            }
            set {
                this.stepField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class STAMP_FONT_SETTING_CAPABILITY_ENTRY {
        
        private string[] sizeField;
        
        private STAMP_FONT_STYLE_TYPE[] styleField;
        
        private STAMP_FONT_TYPE[] typeField;
        
        private STAMP_FONT_COLOR_TYPE[] colorField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY densityField;
        
        private STAMP_BACKGROUND_TYPE[] backgroundField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_rightField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottomField;
        
        private ON_OFF_TYPE[] duplex_position_alignmentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("size")]
        public string[] size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("style")]
        public STAMP_FONT_STYLE_TYPE[] style {
            get {
                return this.styleField;
            }
            set {
                this.styleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public STAMP_FONT_TYPE[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("color")]
        public STAMP_FONT_COLOR_TYPE[] color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY density {
            get {
                return this.densityField;
            }
            set {
                this.densityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("background")]
        public STAMP_BACKGROUND_TYPE[] background {
            get {
                return this.backgroundField;
            }
            set {
                this.backgroundField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_left_right {
            get {
                return this.position_adjustment_left_rightField;
            }
            set {
                this.position_adjustment_left_rightField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY position_adjustment_top_bottom {
            get {
                return this.position_adjustment_top_bottomField;
            }
            set {
                this.position_adjustment_top_bottomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("duplex_position_alignment")]
        public ON_OFF_TYPE[] duplex_position_alignment {
            get {
                return this.duplex_position_alignmentField;
            }
            set {
                this.duplex_position_alignmentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class STAMP_SETTING_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE[] modeField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stamp_charactersField;
        
        private STAMP_POSITION_TYPE[] stamp_positionField;
        
        private STAMP_FONT_SETTING_CAPABILITY_ENTRY font_settingField;
        
        private STAMP_ADDITIONAL_MODE_TYPE[] stamp_additional_modeField;
        
        private STAMP_ORNAMENTAL_STRING_TYPE[] ornamental_stringField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY rotation_angleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mode")]
        public ON_OFF_TYPE[] mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY stamp_characters {
            get {
                return this.stamp_charactersField;
            }
            set {
                this.stamp_charactersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stamp_position")]
        public STAMP_POSITION_TYPE[] stamp_position {
            get {
                return this.stamp_positionField;
            }
            set {
                this.stamp_positionField = value;
            }
        }
        
        /// <remarks/>
        public STAMP_FONT_SETTING_CAPABILITY_ENTRY font_setting {
            get {
                return this.font_settingField;
            }
            set {
                this.font_settingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stamp_additional_mode")]
        public STAMP_ADDITIONAL_MODE_TYPE[] stamp_additional_mode {
            get {
                return this.stamp_additional_modeField;
            }
            set {
                this.stamp_additional_modeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ornamental_string")]
        public STAMP_ORNAMENTAL_STRING_TYPE[] ornamental_string {
            get {
                return this.ornamental_stringField;
            }
            set {
                this.ornamental_stringField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY rotation_angle {
            get {
                return this.rotation_angleField;
            }
            set {
                this.rotation_angleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BATES_STAMP_CAPABILITY_ENTRY {
        
        private STAMP_SETTING_CAPABILITY_ENTRY stamp_settingField;
        
        private STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY stamp_additional_information_settingField;
        
        /// <remarks/>
        public STAMP_SETTING_CAPABILITY_ENTRY stamp_setting {
            get {
                return this.stamp_settingField;
            }
            set {
                this.stamp_settingField = value;
            }
        }
        
        /// <remarks/>
        public STAMP_ADDITIONAL_INFORMATION_SETTING_CAPABILITY_ENTRY stamp_additional_information_setting {
            get {
                return this.stamp_additional_information_settingField;
            }
            set {
                this.stamp_additional_information_settingField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class FILE_NAME_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY nameField;
        
        private FILE_NAME_ADDITIONAL_INFORMATION_TYPE[] additional_informationField;
        
        /// <remarks/>
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("additional_information")]
        public FILE_NAME_ADDITIONAL_INFORMATION_TYPE[] additional_information {
            get {
                return this.additional_informationField;
            }
            set {
                this.additional_informationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class ENCRYPT_PDF_CONFIGURATION_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE[] encryptField;
        
        private ENCRYPT_PDF_LEVEL_TYPE[] encryption_levelField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_open_passwordField;
        
        private VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_restriction_passwordField;
        
        private ENCRYPT_PDF_PRINTING_ALLOWED_TYPE[] printing_allowedField;
        
        private ENCRYPT_PDF_CHANGES_ALLOWED_TYPE[] changes_allowedField;
        
        private ON_OFF_TYPE[] copying_allowedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("encrypt")]
        public ON_OFF_TYPE[] encrypt {
            get {
                return this.encryptField;
            }
            set {
                this.encryptField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("encryption_level")]
        public ENCRYPT_PDF_LEVEL_TYPE[] encryption_level {
            get {
                return this.encryption_levelField;
            }
            set {
                this.encryption_levelField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_open_password {
            get {
                return this.document_open_passwordField;
            }
            set {
                this.document_open_passwordField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_STRING_CAPABILITY_ENTRY document_restriction_password {
            get {
                return this.document_restriction_passwordField;
            }
            set {
                this.document_restriction_passwordField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("printing_allowed")]
        public ENCRYPT_PDF_PRINTING_ALLOWED_TYPE[] printing_allowed {
            get {
                return this.printing_allowedField;
            }
            set {
                this.printing_allowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("changes_allowed")]
        public ENCRYPT_PDF_CHANGES_ALLOWED_TYPE[] changes_allowed {
            get {
                return this.changes_allowedField;
            }
            set {
                this.changes_allowedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("copying_allowed")]
        public ON_OFF_TYPE[] copying_allowed {
            get {
                return this.copying_allowedField;
            }
            set {
                this.copying_allowedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class OUTPUT_IMAGE_CONFIGURATION_CAPABILITY_ENTRY {
        
        private IMAGE_FILE_FORMAT_TYPE[] image_file_formatField;
        
        private SENDING_SIZE_TYPE[] sending_sizeField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY image_compress_levelField;
        
        private ZOOM_TYPE[] zoomField;
        
        private ON_OFF_TYPE[] centeringField;
        
        private ENCRYPT_PDF_CONFIGURATION_CAPABILITY_ENTRY encrypt_pdfField;
        
        private FILE_NAME_CAPABILITY_ENTRY file_nameField;
        
        private FILE_SEPARATION_TYPE[] file_separationField;
        
        private PDF_TYPE[] pdf_typeField;
        
        private BATES_STAMP_CAPABILITY_ENTRY bates_stampField;
        
        private HIGH_COMPRESS_PDF_QUALITY_TYPE[] high_compression_pdf_qualityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("image_file_format")]
        public IMAGE_FILE_FORMAT_TYPE[] image_file_format {
            get {
                return this.image_file_formatField;
            }
            set {
                this.image_file_formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sending_size")]
        public SENDING_SIZE_TYPE[] sending_size {
            get {
                return this.sending_sizeField;
            }
            set {
                this.sending_sizeField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY image_compress_level {
            get {
                return this.image_compress_levelField;
            }
            set {
                this.image_compress_levelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zoom")]
        public ZOOM_TYPE[] zoom {
            get {
                return this.zoomField;
            }
            set {
                this.zoomField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("centering")]
        public ON_OFF_TYPE[] centering {
            get {
                return this.centeringField;
            }
            set {
                this.centeringField = value;
            }
        }
        
        /// <remarks/>
        public ENCRYPT_PDF_CONFIGURATION_CAPABILITY_ENTRY encrypt_pdf {
            get {
                return this.encrypt_pdfField;
            }
            set {
                this.encrypt_pdfField = value;
            }
        }
        
        /// <remarks/>
        public FILE_NAME_CAPABILITY_ENTRY file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("file_separation")]
        public FILE_SEPARATION_TYPE[] file_separation {
            get {
                return this.file_separationField;
            }
            set {
                this.file_separationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pdf_type")]
        public PDF_TYPE[] pdf_type {
            get {
                return this.pdf_typeField;
            }
            set {
                this.pdf_typeField = value;
            }
        }
        
        /// <remarks/>
        public BATES_STAMP_CAPABILITY_ENTRY bates_stamp {
            get {
                return this.bates_stampField;
            }
            set {
                this.bates_stampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("high_compression_pdf_quality")]
        public HIGH_COMPRESS_PDF_QUALITY_TYPE[] high_compression_pdf_quality {
            get {
                return this.high_compression_pdf_qualityField;
            }
            set {
                this.high_compression_pdf_qualityField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class CUSTOM_SIZE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY lengthField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY widthField;
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class ORIGINAL_CONFIGURATION_CAPABILITY_ENTRY {
        
        private ORIGINAL_IMAGE_TYPE[] original_imageField;
        
        private ORIGINAL_SIZE_TYPE[] original_sizeField;
        
        private ORIGINAL_ORIENTATION_TYPE[] original_orientationField;
        
        private CUSTOM_SIZE_CAPABILITY_ENTRY original_custom_sizeField;
        
        private ORIGINAL_PLACEMENT_TYPE[] original_placementField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("original_image")]
        public ORIGINAL_IMAGE_TYPE[] original_image {
            get {
                return this.original_imageField;
            }
            set {
                this.original_imageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("original_size")]
        public ORIGINAL_SIZE_TYPE[] original_size {
            get {
                return this.original_sizeField;
            }
            set {
                this.original_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("original_orientation")]
        public ORIGINAL_ORIENTATION_TYPE[] original_orientation {
            get {
                return this.original_orientationField;
            }
            set {
                this.original_orientationField = value;
            }
        }
        
        /// <remarks/>
        public CUSTOM_SIZE_CAPABILITY_ENTRY original_custom_size {
            get {
                return this.original_custom_sizeField;
            }
            set {
                this.original_custom_sizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("original_placement")]
        public ORIGINAL_PLACEMENT_TYPE[] original_placement {
            get {
                return this.original_placementField;
            }
            set {
                this.original_placementField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class OCR_CAPABILITY_ENTRY {
        
        private ON_OFF_TYPE[] searchable_pdfField;
        
        private DISPLAY_LANGUAGE_TYPE[] ocr_languageField;
        
        private ON_OFF_TYPE[] auto_adjust_rotationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("searchable_pdf")]
        public ON_OFF_TYPE[] searchable_pdf {
            get {
                return this.searchable_pdfField;
            }
            set {
                this.searchable_pdfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ocr_language")]
        public DISPLAY_LANGUAGE_TYPE[] ocr_language {
            get {
                return this.ocr_languageField;
            }
            set {
                this.ocr_languageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("auto_adjust_rotation")]
        public ON_OFF_TYPE[] auto_adjust_rotation {
            get {
                return this.auto_adjust_rotationField;
            }
            set {
                this.auto_adjust_rotationField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_INDIVIDUAL_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY topField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY bottomField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY leftField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY rightField;
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY top {
            get {
                return this.topField;
            }
            set {
                this.topField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY bottom {
            get {
                return this.bottomField;
            }
            set {
                this.bottomField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY left {
            get {
                return this.leftField;
            }
            set {
                this.leftField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY right {
            get {
                return this.rightField;
            }
            set {
                this.rightField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_BOOK_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY borderField;
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY gutterField;
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY border {
            get {
                return this.borderField;
            }
            set {
                this.borderField = value;
            }
        }
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY gutter {
            get {
                return this.gutterField;
            }
            set {
                this.gutterField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_SIZE_CAPABILITY_ENTRY {
        
        private VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheetField;
        
        private BORDER_ERASE_BOOK_CAPABILITY_ENTRY bookField;
        
        private BORDER_ERASE_INDIVIDUAL_CAPABILITY_ENTRY individualField;
        
        /// <remarks/>
        public VARIABLE_TYPE_NUMERICAL_CAPABILITY_ENTRY sheet {
            get {
                return this.sheetField;
            }
            set {
                this.sheetField = value;
            }
        }
        
        /// <remarks/>
        public BORDER_ERASE_BOOK_CAPABILITY_ENTRY book {
            get {
                return this.bookField;
            }
            set {
                this.bookField = value;
            }
        }
        
        /// <remarks/>
        public BORDER_ERASE_INDIVIDUAL_CAPABILITY_ENTRY individual {
            get {
                return this.individualField;
            }
            set {
                this.individualField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class BORDER_ERASE_CAPABILITY_ENTRY {
        
        private BORDER_ERASE_TYPE[] typeField;
        
        private BORDER_ERASE_SIZE_CAPABILITY_ENTRY erase_sizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public BORDER_ERASE_TYPE[] type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public BORDER_ERASE_SIZE_CAPABILITY_ENTRY erase_size {
            get {
                return this.erase_sizeField;
            }
            set {
                this.erase_sizeField = value;
            }
        }
    }
}
