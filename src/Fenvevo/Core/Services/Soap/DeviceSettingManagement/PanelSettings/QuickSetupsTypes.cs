namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.PanelSettings
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class BOX_SEND_QUICK_SETUP_ENTRY
    {

        private PANEL_QUICK_SETUP_KEY_TYPE sending_sizeField;

        private bool sending_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE fax_tx_resolutionField;

        private bool fax_tx_resolutionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE file_formatField;

        private bool file_formatFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE delete_after_transmittedField;

        private bool delete_after_transmittedFieldSpecified;

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE sending_size
        {
            get
            {
                return this.sending_sizeField;
            }
            set
            {
                this.sending_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_sizeSpecified
        {
            get
            {
                return this.sending_sizeFieldSpecified;
            }
            set
            {
                this.sending_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE fax_tx_resolution
        {
            get
            {
                return this.fax_tx_resolutionField;
            }
            set
            {
                this.fax_tx_resolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_tx_resolutionSpecified
        {
            get
            {
                return this.fax_tx_resolutionFieldSpecified;
            }
            set
            {
                this.fax_tx_resolutionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE file_format
        {
            get
            {
                return this.file_formatField;
            }
            set
            {
                this.file_formatField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_formatSpecified
        {
            get
            {
                return this.file_formatFieldSpecified;
            }
            set
            {
                this.file_formatFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE delete_after_transmitted
        {
            get
            {
                return this.delete_after_transmittedField;
            }
            set
            {
                this.delete_after_transmittedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delete_after_transmittedSpecified
        {
            get
            {
                return this.delete_after_transmittedFieldSpecified;
            }
            set
            {
                this.delete_after_transmittedFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class BOX_PRINT_QUICK_SETUP_ENTRY
    {

        private PANEL_QUICK_SETUP_KEY_TYPE paper_selectionField;

        private bool paper_selectionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE collate_offsetField;

        private bool collate_offsetFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE staple_punchField;

        private bool staple_punchFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE duplexField;

        private bool duplexFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE combineField;

        private bool combineFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE delete_after_printedField;

        private bool delete_after_printedFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE quiet_modeField;

        private bool quiet_modeFieldSpecified;

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE paper_selection
        {
            get
            {
                return this.paper_selectionField;
            }
            set
            {
                this.paper_selectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_selectionSpecified
        {
            get
            {
                return this.paper_selectionFieldSpecified;
            }
            set
            {
                this.paper_selectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE collate_offset
        {
            get
            {
                return this.collate_offsetField;
            }
            set
            {
                this.collate_offsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collate_offsetSpecified
        {
            get
            {
                return this.collate_offsetFieldSpecified;
            }
            set
            {
                this.collate_offsetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE staple_punch
        {
            get
            {
                return this.staple_punchField;
            }
            set
            {
                this.staple_punchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staple_punchSpecified
        {
            get
            {
                return this.staple_punchFieldSpecified;
            }
            set
            {
                this.staple_punchFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE duplex
        {
            get
            {
                return this.duplexField;
            }
            set
            {
                this.duplexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool duplexSpecified
        {
            get
            {
                return this.duplexFieldSpecified;
            }
            set
            {
                this.duplexFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE combine
        {
            get
            {
                return this.combineField;
            }
            set
            {
                this.combineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool combineSpecified
        {
            get
            {
                return this.combineFieldSpecified;
            }
            set
            {
                this.combineFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE delete_after_printed
        {
            get
            {
                return this.delete_after_printedField;
            }
            set
            {
                this.delete_after_printedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delete_after_printedSpecified
        {
            get
            {
                return this.delete_after_printedFieldSpecified;
            }
            set
            {
                this.delete_after_printedFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE quiet_mode
        {
            get
            {
                return this.quiet_modeField;
            }
            set
            {
                this.quiet_modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quiet_modeSpecified
        {
            get
            {
                return this.quiet_modeFieldSpecified;
            }
            set
            {
                this.quiet_modeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class BOX_STORE_FILE_QUICK_SETUP_ENTRY
    {

        private PANEL_QUICK_SETUP_KEY_TYPE color_selectionField;

        private bool color_selectionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE storing_sizeField;

        private bool storing_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE densityField;

        private bool densityFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE _2_side_book_originalField;

        private bool _2_side_book_originalFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE scan_resolutionField;

        private bool scan_resolutionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE zoomField;

        private bool zoomFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_orientationField;

        private bool original_orientationFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_sizeField;

        private bool original_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_imageField;

        private bool original_imageFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE continuous_scanField;

        private bool continuous_scanFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustmentField;

        private bool background_density_adjustmentFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE quiet_modeField;

        private bool quiet_modeFieldSpecified;

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE color_selection
        {
            get
            {
                return this.color_selectionField;
            }
            set
            {
                this.color_selectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool color_selectionSpecified
        {
            get
            {
                return this.color_selectionFieldSpecified;
            }
            set
            {
                this.color_selectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE storing_size
        {
            get
            {
                return this.storing_sizeField;
            }
            set
            {
                this.storing_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storing_sizeSpecified
        {
            get
            {
                return this.storing_sizeFieldSpecified;
            }
            set
            {
                this.storing_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE density
        {
            get
            {
                return this.densityField;
            }
            set
            {
                this.densityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified
        {
            get
            {
                return this.densityFieldSpecified;
            }
            set
            {
                this.densityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE _2_side_book_original
        {
            get
            {
                return this._2_side_book_originalField;
            }
            set
            {
                this._2_side_book_originalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool _2_side_book_originalSpecified
        {
            get
            {
                return this._2_side_book_originalFieldSpecified;
            }
            set
            {
                this._2_side_book_originalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE scan_resolution
        {
            get
            {
                return this.scan_resolutionField;
            }
            set
            {
                this.scan_resolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_resolutionSpecified
        {
            get
            {
                return this.scan_resolutionFieldSpecified;
            }
            set
            {
                this.scan_resolutionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE zoom
        {
            get
            {
                return this.zoomField;
            }
            set
            {
                this.zoomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomSpecified
        {
            get
            {
                return this.zoomFieldSpecified;
            }
            set
            {
                this.zoomFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_orientation
        {
            get
            {
                return this.original_orientationField;
            }
            set
            {
                this.original_orientationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_orientationSpecified
        {
            get
            {
                return this.original_orientationFieldSpecified;
            }
            set
            {
                this.original_orientationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_size
        {
            get
            {
                return this.original_sizeField;
            }
            set
            {
                this.original_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_sizeSpecified
        {
            get
            {
                return this.original_sizeFieldSpecified;
            }
            set
            {
                this.original_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_image
        {
            get
            {
                return this.original_imageField;
            }
            set
            {
                this.original_imageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_imageSpecified
        {
            get
            {
                return this.original_imageFieldSpecified;
            }
            set
            {
                this.original_imageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE continuous_scan
        {
            get
            {
                return this.continuous_scanField;
            }
            set
            {
                this.continuous_scanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool continuous_scanSpecified
        {
            get
            {
                return this.continuous_scanFieldSpecified;
            }
            set
            {
                this.continuous_scanFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustment
        {
            get
            {
                return this.background_density_adjustmentField;
            }
            set
            {
                this.background_density_adjustmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool background_density_adjustmentSpecified
        {
            get
            {
                return this.background_density_adjustmentFieldSpecified;
            }
            set
            {
                this.background_density_adjustmentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE quiet_mode
        {
            get
            {
                return this.quiet_modeField;
            }
            set
            {
                this.quiet_modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quiet_modeSpecified
        {
            get
            {
                return this.quiet_modeFieldSpecified;
            }
            set
            {
                this.quiet_modeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class SEND_QUICK_SETUP_ENTRY
    {

        private PANEL_QUICK_SETUP_KEY_TYPE original_sizeField;

        private bool original_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE _2_side_book_originalField;

        private bool _2_side_book_originalFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE sending_sizeField;

        private bool sending_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_orientationField;

        private bool original_orientationFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE file_formatField;

        private bool file_formatFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE densityField;

        private bool densityFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_imageField;

        private bool original_imageFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE scan_resolutionField;

        private bool scan_resolutionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE fax_tx_resolutionField;

        private bool fax_tx_resolutionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE color_selectionField;

        private bool color_selectionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE zoomField;

        private bool zoomFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE continuous_scanField;

        private bool continuous_scanFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustmentField;

        private bool background_density_adjustmentFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE quiet_modeField;

        private bool quiet_modeFieldSpecified;

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_size
        {
            get
            {
                return this.original_sizeField;
            }
            set
            {
                this.original_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_sizeSpecified
        {
            get
            {
                return this.original_sizeFieldSpecified;
            }
            set
            {
                this.original_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE _2_side_book_original
        {
            get
            {
                return this._2_side_book_originalField;
            }
            set
            {
                this._2_side_book_originalField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool _2_side_book_originalSpecified
        {
            get
            {
                return this._2_side_book_originalFieldSpecified;
            }
            set
            {
                this._2_side_book_originalFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE sending_size
        {
            get
            {
                return this.sending_sizeField;
            }
            set
            {
                this.sending_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sending_sizeSpecified
        {
            get
            {
                return this.sending_sizeFieldSpecified;
            }
            set
            {
                this.sending_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_orientation
        {
            get
            {
                return this.original_orientationField;
            }
            set
            {
                this.original_orientationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_orientationSpecified
        {
            get
            {
                return this.original_orientationFieldSpecified;
            }
            set
            {
                this.original_orientationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE file_format
        {
            get
            {
                return this.file_formatField;
            }
            set
            {
                this.file_formatField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool file_formatSpecified
        {
            get
            {
                return this.file_formatFieldSpecified;
            }
            set
            {
                this.file_formatFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE density
        {
            get
            {
                return this.densityField;
            }
            set
            {
                this.densityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified
        {
            get
            {
                return this.densityFieldSpecified;
            }
            set
            {
                this.densityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_image
        {
            get
            {
                return this.original_imageField;
            }
            set
            {
                this.original_imageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_imageSpecified
        {
            get
            {
                return this.original_imageFieldSpecified;
            }
            set
            {
                this.original_imageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE scan_resolution
        {
            get
            {
                return this.scan_resolutionField;
            }
            set
            {
                this.scan_resolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool scan_resolutionSpecified
        {
            get
            {
                return this.scan_resolutionFieldSpecified;
            }
            set
            {
                this.scan_resolutionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE fax_tx_resolution
        {
            get
            {
                return this.fax_tx_resolutionField;
            }
            set
            {
                this.fax_tx_resolutionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fax_tx_resolutionSpecified
        {
            get
            {
                return this.fax_tx_resolutionFieldSpecified;
            }
            set
            {
                this.fax_tx_resolutionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE color_selection
        {
            get
            {
                return this.color_selectionField;
            }
            set
            {
                this.color_selectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool color_selectionSpecified
        {
            get
            {
                return this.color_selectionFieldSpecified;
            }
            set
            {
                this.color_selectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE zoom
        {
            get
            {
                return this.zoomField;
            }
            set
            {
                this.zoomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomSpecified
        {
            get
            {
                return this.zoomFieldSpecified;
            }
            set
            {
                this.zoomFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE continuous_scan
        {
            get
            {
                return this.continuous_scanField;
            }
            set
            {
                this.continuous_scanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool continuous_scanSpecified
        {
            get
            {
                return this.continuous_scanFieldSpecified;
            }
            set
            {
                this.continuous_scanFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustment
        {
            get
            {
                return this.background_density_adjustmentField;
            }
            set
            {
                this.background_density_adjustmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool background_density_adjustmentSpecified
        {
            get
            {
                return this.background_density_adjustmentFieldSpecified;
            }
            set
            {
                this.background_density_adjustmentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE quiet_mode
        {
            get
            {
                return this.quiet_modeField;
            }
            set
            {
                this.quiet_modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quiet_modeSpecified
        {
            get
            {
                return this.quiet_modeFieldSpecified;
            }
            set
            {
                this.quiet_modeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class COPY_QUICK_SETUP_ENTRY
    {

        private PANEL_QUICK_SETUP_KEY_TYPE paper_selectionField;

        private bool paper_selectionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE zoomField;

        private bool zoomFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE staple_punchField;

        private bool staple_punchFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE densityField;

        private bool densityFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE duplexField;

        private bool duplexFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE combineField;

        private bool combineFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE collate_offsetField;

        private bool collate_offsetFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_imageField;

        private bool original_imageFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_sizeField;

        private bool original_sizeFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE original_orientationField;

        private bool original_orientationFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE color_selectionField;

        private bool color_selectionFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE continuous_scanField;

        private bool continuous_scanFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustmentField;

        private bool background_density_adjustmentFieldSpecified;

        private PANEL_QUICK_SETUP_KEY_TYPE quiet_modeField;

        private bool quiet_modeFieldSpecified;

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE paper_selection
        {
            get
            {
                return this.paper_selectionField;
            }
            set
            {
                this.paper_selectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool paper_selectionSpecified
        {
            get
            {
                return this.paper_selectionFieldSpecified;
            }
            set
            {
                this.paper_selectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE zoom
        {
            get
            {
                return this.zoomField;
            }
            set
            {
                this.zoomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zoomSpecified
        {
            get
            {
                return this.zoomFieldSpecified;
            }
            set
            {
                this.zoomFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE staple_punch
        {
            get
            {
                return this.staple_punchField;
            }
            set
            {
                this.staple_punchField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staple_punchSpecified
        {
            get
            {
                return this.staple_punchFieldSpecified;
            }
            set
            {
                this.staple_punchFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE density
        {
            get
            {
                return this.densityField;
            }
            set
            {
                this.densityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool densitySpecified
        {
            get
            {
                return this.densityFieldSpecified;
            }
            set
            {
                this.densityFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE duplex
        {
            get
            {
                return this.duplexField;
            }
            set
            {
                this.duplexField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool duplexSpecified
        {
            get
            {
                return this.duplexFieldSpecified;
            }
            set
            {
                this.duplexFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE combine
        {
            get
            {
                return this.combineField;
            }
            set
            {
                this.combineField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool combineSpecified
        {
            get
            {
                return this.combineFieldSpecified;
            }
            set
            {
                this.combineFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE collate_offset
        {
            get
            {
                return this.collate_offsetField;
            }
            set
            {
                this.collate_offsetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool collate_offsetSpecified
        {
            get
            {
                return this.collate_offsetFieldSpecified;
            }
            set
            {
                this.collate_offsetFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_image
        {
            get
            {
                return this.original_imageField;
            }
            set
            {
                this.original_imageField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_imageSpecified
        {
            get
            {
                return this.original_imageFieldSpecified;
            }
            set
            {
                this.original_imageFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_size
        {
            get
            {
                return this.original_sizeField;
            }
            set
            {
                this.original_sizeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_sizeSpecified
        {
            get
            {
                return this.original_sizeFieldSpecified;
            }
            set
            {
                this.original_sizeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE original_orientation
        {
            get
            {
                return this.original_orientationField;
            }
            set
            {
                this.original_orientationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool original_orientationSpecified
        {
            get
            {
                return this.original_orientationFieldSpecified;
            }
            set
            {
                this.original_orientationFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE color_selection
        {
            get
            {
                return this.color_selectionField;
            }
            set
            {
                this.color_selectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool color_selectionSpecified
        {
            get
            {
                return this.color_selectionFieldSpecified;
            }
            set
            {
                this.color_selectionFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE continuous_scan
        {
            get
            {
                return this.continuous_scanField;
            }
            set
            {
                this.continuous_scanField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool continuous_scanSpecified
        {
            get
            {
                return this.continuous_scanFieldSpecified;
            }
            set
            {
                this.continuous_scanFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE background_density_adjustment
        {
            get
            {
                return this.background_density_adjustmentField;
            }
            set
            {
                this.background_density_adjustmentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool background_density_adjustmentSpecified
        {
            get
            {
                return this.background_density_adjustmentFieldSpecified;
            }
            set
            {
                this.background_density_adjustmentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public PANEL_QUICK_SETUP_KEY_TYPE quiet_mode
        {
            get
            {
                return this.quiet_modeField;
            }
            set
            {
                this.quiet_modeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quiet_modeSpecified
        {
            get
            {
                return this.quiet_modeFieldSpecified;
            }
            set
            {
                this.quiet_modeFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class PANEL_QUICK_SETUP_ENTRY
    {

        private COPY_QUICK_SETUP_ENTRY copyField;

        private SEND_QUICK_SETUP_ENTRY sendField;

        private BOX_STORE_FILE_QUICK_SETUP_ENTRY box_storeField;

        private BOX_PRINT_QUICK_SETUP_ENTRY box_printField;

        private BOX_SEND_QUICK_SETUP_ENTRY box_sendField;

        private FAX_QUICK_SETUP_ENTRY faxField;

        /// <remarks/>
        public COPY_QUICK_SETUP_ENTRY copy
        {
            get
            {
                return this.copyField;
            }
            set
            {
                this.copyField = value;
            }
        }

        /// <remarks/>
        public SEND_QUICK_SETUP_ENTRY send
        {
            get
            {
                return this.sendField;
            }
            set
            {
                this.sendField = value;
            }
        }

        /// <remarks/>
        public BOX_STORE_FILE_QUICK_SETUP_ENTRY box_store
        {
            get
            {
                return this.box_storeField;
            }
            set
            {
                this.box_storeField = value;
            }
        }

        /// <remarks/>
        public BOX_PRINT_QUICK_SETUP_ENTRY box_print
        {
            get
            {
                return this.box_printField;
            }
            set
            {
                this.box_printField = value;
            }
        }

        /// <remarks/>
        public BOX_SEND_QUICK_SETUP_ENTRY box_send
        {
            get
            {
                return this.box_sendField;
            }
            set
            {
                this.box_sendField = value;
            }
        }

        /// <remarks/>
        public FAX_QUICK_SETUP_ENTRY fax
        {
            get
            {
                return this.faxField;
            }
            set
            {
                this.faxField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jalrovikmita.com/ws/km-wsdl/setting/panel_setting")]
    public partial class WORKFLOW_LIST_ERROR_INFORMATION_ENTRY
    {

        private WORKFLOW_INFORMATION_ENTRY workflow_informationField;

        private RESULT_CODE_TYPE resultField;

        /// <remarks/>
        public WORKFLOW_INFORMATION_ENTRY workflow_information
        {
            get
            {
                return this.workflow_informationField;
            }
            set
            {
                this.workflow_informationField = value;
            }
        }

        /// <remarks/>
        public RESULT_CODE_TYPE result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }
    }
}
