namespace Fenvevo.Core.Services.Soap.JobOperation.ScanOperation {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/job/scan_operation")]
    public partial class OUTPUT_IMAGE_CONFIGURATION_ENTRY {
        
        private IMAGE_FILE_FORMAT_TYPE image_file_formatField;
        
        private bool image_file_formatFieldSpecified;
        
        private SENDING_SIZE_TYPE sending_sizeField;
        
        private bool sending_sizeFieldSpecified;
        
        private int image_compress_levelField;
        
        private bool image_compress_levelFieldSpecified;
        
        private ZOOM_TYPE zoomField;
        
        private bool zoomFieldSpecified;
        
        private ON_OFF_TYPE centeringField;
        
        private bool centeringFieldSpecified;
        
        private ENCRYPT_PDF_CONFIGURATION_ENTRY encrypt_pdfField;
        
        private FILE_NAME_ENTRY file_nameField;
        
        private FILE_SEPARATION_TYPE file_separationField;
        
        private bool file_separationFieldSpecified;
        
        private PDF_TYPE pdf_typeField;
        
        private bool pdf_typeFieldSpecified;
        
        private BATES_STAMP_ENTRY bates_stampField;
        
        private HIGH_COMPRESS_PDF_QUALITY_TYPE high_compression_pdf_qualityField;
        
        private bool high_compression_pdf_qualityFieldSpecified;
        
        public IMAGE_FILE_FORMAT_TYPE image_file_format {
            get {
                return this.image_file_formatField;
            }
            set {
                this.image_file_formatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool image_file_formatSpecified {
            get {
                return this.image_file_formatFieldSpecified;
            }
            set {
                this.image_file_formatFieldSpecified = value;
            }
        }
        
        public SENDING_SIZE_TYPE sending_size {
            get {
                return this.sending_sizeField;
            }
            set {
                this.sending_sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_sizeSpecified {
            get {
                return this.sending_sizeFieldSpecified;
            }
            set {
                this.sending_sizeFieldSpecified = value;
            }
        }
        
        public int image_compress_level {
            get {
                return this.image_compress_levelField;
            }
            set {
                this.image_compress_levelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool image_compress_levelSpecified {
            get {
                return this.image_compress_levelFieldSpecified;
            }
            set {
                this.image_compress_levelFieldSpecified = value;
            }
        }
        
        public ZOOM_TYPE zoom {
            get {
                return this.zoomField;
            }
            set {
                this.zoomField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomSpecified {
            get {
                return this.zoomFieldSpecified;
            }
            set {
                this.zoomFieldSpecified = value;
            }
        }
        
        public ON_OFF_TYPE centering {
            get {
                return this.centeringField;
            }
            set {
                this.centeringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool centeringSpecified {
            get {
                return this.centeringFieldSpecified;
            }
            set {
                this.centeringFieldSpecified = value;
            }
        }
        
        public ENCRYPT_PDF_CONFIGURATION_ENTRY encrypt_pdf {
            get {
                return this.encrypt_pdfField;
            }
            set {
                this.encrypt_pdfField = value;
            }
        }
        
        public FILE_NAME_ENTRY file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
            }
        }
        
        public FILE_SEPARATION_TYPE file_separation {
            get {
                return this.file_separationField;
            }
            set {
                this.file_separationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_separationSpecified {
            get {
                return this.file_separationFieldSpecified;
            }
            set {
                this.file_separationFieldSpecified = value;
            }
        }
        
        public PDF_TYPE pdf_type {
            get {
                return this.pdf_typeField;
            }
            set {
                this.pdf_typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdf_typeSpecified {
            get {
                return this.pdf_typeFieldSpecified;
            }
            set {
                this.pdf_typeFieldSpecified = value;
            }
        }
        
        public BATES_STAMP_ENTRY bates_stamp {
            get {
                return this.bates_stampField;
            }
            set {
                this.bates_stampField = value;
            }
        }
        
        public HIGH_COMPRESS_PDF_QUALITY_TYPE high_compression_pdf_quality {
            get {
                return this.high_compression_pdf_qualityField;
            }
            set {
                this.high_compression_pdf_qualityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool high_compression_pdf_qualitySpecified {
            get {
                return this.high_compression_pdf_qualityFieldSpecified;
            }
            set {
                this.high_compression_pdf_qualityFieldSpecified = value;
            }
        }
    }
}
