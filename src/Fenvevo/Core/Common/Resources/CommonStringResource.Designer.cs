namespace Fenvevo.Core.Common.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonStringResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonStringResource() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Fenvevo.Core.Common.Resources.CommonStringResource", typeof(CommonStringResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string account {
            get {
                return ResourceManager.GetString("account", resourceCulture);
            }
        }
        
        internal static string account_id {
            get {
                return ResourceManager.GetString("account_id", resourceCulture);
            }
        }
        
        internal static string account_name {
            get {
                return ResourceManager.GetString("account_name", resourceCulture);
            }
        }
        
        internal static string account_status {
            get {
                return ResourceManager.GetString("account_status", resourceCulture);
            }
        }
        
        internal static string account_status_int {
            get {
                return ResourceManager.GetString("account_status_int", resourceCulture);
            }
        }
        
        internal static string account_subname {
            get {
                return ResourceManager.GetString("account_subname", resourceCulture);
            }
        }
        
        internal static string add_paper {
            get {
                return ResourceManager.GetString("add_paper", resourceCulture);
            }
        }
        
        internal static string add_toner {
            get {
                return ResourceManager.GetString("add_toner", resourceCulture);
            }
        }
        
        internal static string address_book {
            get {
                return ResourceManager.GetString("address_book", resourceCulture);
            }
        }
        
        internal static string asset_number {
            get {
                return ResourceManager.GetString("asset_number", resourceCulture);
            }
        }
        
        internal static string asset_number_s {
            get {
                return ResourceManager.GetString("asset_number_s", resourceCulture);
            }
        }
        
        internal static string black___white {
            get {
                return ResourceManager.GetString("black___white", resourceCulture);
            }
        }
        
        internal static string bond {
            get {
                return ResourceManager.GetString("bond", resourceCulture);
            }
        }
        
        internal static string brand_name {
            get {
                return ResourceManager.GetString("brand_name", resourceCulture);
            }
        }
        
        internal static string bulk_feeder {
            get {
                return ResourceManager.GetString("bulk_feeder", resourceCulture);
            }
        }
        
        internal static string call_for_service {
            get {
                return ResourceManager.GetString("call_for_service", resourceCulture);
            }
        }
        
        internal static string cardstock {
            get {
                return ResourceManager.GetString("cardstock", resourceCulture);
            }
        }
        
        internal static string cassette_1 {
            get {
                return ResourceManager.GetString("cassette_1", resourceCulture);
            }
        }
        
        internal static string cassette_2 {
            get {
                return ResourceManager.GetString("cassette_2", resourceCulture);
            }
        }
        
        internal static string cassette_3 {
            get {
                return ResourceManager.GetString("cassette_3", resourceCulture);
            }
        }
        
        internal static string cassette_4 {
            get {
                return ResourceManager.GetString("cassette_4", resourceCulture);
            }
        }
        
        internal static string cassette_5 {
            get {
                return ResourceManager.GetString("cassette_5", resourceCulture);
            }
        }
        
        internal static string cassette_6 {
            get {
                return ResourceManager.GetString("cassette_6", resourceCulture);
            }
        }
        
        internal static string charset_A1 {
            get {
                return ResourceManager.GetString("charset_A1", resourceCulture);
            }
        }
        
        internal static string charset_A2 {
            get {
                return ResourceManager.GetString("charset_A2", resourceCulture);
            }
        }
        
        internal static string charset_A3 {
            get {
                return ResourceManager.GetString("charset_A3", resourceCulture);
            }
        }
        
        internal static string charset_A4 {
            get {
                return ResourceManager.GetString("charset_A4", resourceCulture);
            }
        }
        
        internal static string charset_A5 {
            get {
                return ResourceManager.GetString("charset_A5", resourceCulture);
            }
        }
        
        internal static string charset_A6 {
            get {
                return ResourceManager.GetString("charset_A6", resourceCulture);
            }
        }
        
        internal static string charset_A7 {
            get {
                return ResourceManager.GetString("charset_A7", resourceCulture);
            }
        }
        
        internal static string charset_A8 {
            get {
                return ResourceManager.GetString("charset_A8", resourceCulture);
            }
        }
        
        internal static string charset_N1 {
            get {
                return ResourceManager.GetString("charset_N1", resourceCulture);
            }
        }
        
        internal static string charset_N2 {
            get {
                return ResourceManager.GetString("charset_N2", resourceCulture);
            }
        }
        
        internal static string charset_U1 {
            get {
                return ResourceManager.GetString("charset_U1", resourceCulture);
            }
        }
        
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        internal static string color {
            get {
                return ResourceManager.GetString("color", resourceCulture);
            }
        }
        
        internal static string color_mono {
            get {
                return ResourceManager.GetString("color_mono", resourceCulture);
            }
        }
        
        internal static string color_paper {
            get {
                return ResourceManager.GetString("color_paper", resourceCulture);
            }
        }
        
        internal static string configuring {
            get {
                return ResourceManager.GetString("configuring", resourceCulture);
            }
        }
        
        internal static string connection_mode {
            get {
                return ResourceManager.GetString("connection_mode", resourceCulture);
            }
        }
        
        internal static string copy_fullcolor {
            get {
                return ResourceManager.GetString("copy_fullcolor", resourceCulture);
            }
        }
        
        internal static string copy_fullcolor_level1 {
            get {
                return ResourceManager.GetString("copy_fullcolor_level1", resourceCulture);
            }
        }
        
        internal static string copy_fullcolor_level2 {
            get {
                return ResourceManager.GetString("copy_fullcolor_level2", resourceCulture);
            }
        }
        
        internal static string copy_fullcolor_level3 {
            get {
                return ResourceManager.GetString("copy_fullcolor_level3", resourceCulture);
            }
        }
        
        internal static string copy_monocolor {
            get {
                return ResourceManager.GetString("copy_monocolor", resourceCulture);
            }
        }
        
        internal static string copy_singlecolor {
            get {
                return ResourceManager.GetString("copy_singlecolor", resourceCulture);
            }
        }
        
        internal static string copy_total {
            get {
                return ResourceManager.GetString("copy_total", resourceCulture);
            }
        }
        
        internal static string copyFullColorR {
            get {
                return ResourceManager.GetString("copyFullColorR", resourceCulture);
            }
        }
        
        internal static string copySinglecolorR {
            get {
                return ResourceManager.GetString("copySinglecolorR", resourceCulture);
            }
        }
        
        internal static string copyTotalR {
            get {
                return ResourceManager.GetString("copyTotalR", resourceCulture);
            }
        }
        
        internal static string cover_open {
            get {
                return ResourceManager.GetString("cover_open", resourceCulture);
            }
        }
        
        internal static string custom_1 {
            get {
                return ResourceManager.GetString("custom_1", resourceCulture);
            }
        }
        
        internal static string custom_2 {
            get {
                return ResourceManager.GetString("custom_2", resourceCulture);
            }
        }
        
        internal static string custom_3 {
            get {
                return ResourceManager.GetString("custom_3", resourceCulture);
            }
        }
        
        internal static string custom_4 {
            get {
                return ResourceManager.GetString("custom_4", resourceCulture);
            }
        }
        
        internal static string custom_5 {
            get {
                return ResourceManager.GetString("custom_5", resourceCulture);
            }
        }
        
        internal static string custom_6 {
            get {
                return ResourceManager.GetString("custom_6", resourceCulture);
            }
        }
        
        internal static string custom_7 {
            get {
                return ResourceManager.GetString("custom_7", resourceCulture);
            }
        }
        
        internal static string custom_8 {
            get {
                return ResourceManager.GetString("custom_8", resourceCulture);
            }
        }
        
        internal static string default_cassette {
            get {
                return ResourceManager.GetString("default_cassette", resourceCulture);
            }
        }
        
        internal static string default_text {
            get {
                return ResourceManager.GetString("default_text", resourceCulture);
            }
        }
        
        internal static string description {
            get {
                return ResourceManager.GetString("description", resourceCulture);
            }
        }
        
        internal static string device {
            get {
                return ResourceManager.GetString("device", resourceCulture);
            }
        }
        
        internal static string device_address {
            get {
                return ResourceManager.GetString("device_address", resourceCulture);
            }
        }
        
        internal static string device_status {
            get {
                return ResourceManager.GetString("device_status", resourceCulture);
            }
        }
        
        internal static string display_name {
            get {
                return ResourceManager.GetString("display_name", resourceCulture);
            }
        }
        
        internal static string document_box {
            get {
                return ResourceManager.GetString("document_box", resourceCulture);
            }
        }
        
        internal static string duplexer {
            get {
                return ResourceManager.GetString("duplexer", resourceCulture);
            }
        }
        
        internal static string empty {
            get {
                return ResourceManager.GetString("empty", resourceCulture);
            }
        }
        
        internal static string envelope {
            get {
                return ResourceManager.GetString("envelope", resourceCulture);
            }
        }
        
        internal static string envelope_feeder {
            get {
                return ResourceManager.GetString("envelope_feeder", resourceCulture);
            }
        }
        
        internal static string error_code {
            get {
                return ResourceManager.GetString("error_code", resourceCulture);
            }
        }
        
        internal static string fax {
            get {
                return ResourceManager.GetString("fax", resourceCulture);
            }
        }
        
        internal static string fax_receive {
            get {
                return ResourceManager.GetString("fax_receive", resourceCulture);
            }
        }
        
        internal static string fax_transmission_pages {
            get {
                return ResourceManager.GetString("fax_transmission_pages", resourceCulture);
            }
        }
        
        internal static string fax_transmission_time {
            get {
                return ResourceManager.GetString("fax_transmission_time", resourceCulture);
            }
        }
        
        internal static string fAXTransmissionPortR {
            get {
                return ResourceManager.GetString("fAXTransmissionPortR", resourceCulture);
            }
        }
        
        internal static string fAXTransmissionR {
            get {
                return ResourceManager.GetString("fAXTransmissionR", resourceCulture);
            }
        }
        
        internal static string firmware_engine {
            get {
                return ResourceManager.GetString("firmware_engine", resourceCulture);
            }
        }
        
        internal static string firmware_fax {
            get {
                return ResourceManager.GetString("firmware_fax", resourceCulture);
            }
        }
        
        internal static string firmware_fax_2 {
            get {
                return ResourceManager.GetString("firmware_fax_2", resourceCulture);
            }
        }
        
        internal static string firmware_nic {
            get {
                return ResourceManager.GetString("firmware_nic", resourceCulture);
            }
        }
        
        internal static string firmware_panel {
            get {
                return ResourceManager.GetString("firmware_panel", resourceCulture);
            }
        }
        
        internal static string firmware_panel_browser {
            get {
                return ResourceManager.GetString("firmware_panel_browser", resourceCulture);
            }
        }
        
        internal static string firmware_scanner {
            get {
                return ResourceManager.GetString("firmware_scanner", resourceCulture);
            }
        }
        
        internal static string firmware_system {
            get {
                return ResourceManager.GetString("firmware_system", resourceCulture);
            }
        }
        
        internal static string from_oem {
            get {
                return ResourceManager.GetString("from_oem", resourceCulture);
            }
        }
        
        internal static string gb {
            get {
                return ResourceManager.GetString("gb", resourceCulture);
            }
        }
        
        internal static string help_path {
            get {
                return ResourceManager.GetString("help_path", resourceCulture);
            }
        }
        
        internal static string help_path_oem {
            get {
                return ResourceManager.GetString("help_path_oem", resourceCulture);
            }
        }
        
        internal static string high_quality {
            get {
                return ResourceManager.GetString("high_quality", resourceCulture);
            }
        }
        
        internal static string host {
            get {
                return ResourceManager.GetString("host", resourceCulture);
            }
        }
        
        internal static string host_name {
            get {
                return ResourceManager.GetString("host_name", resourceCulture);
            }
        }
        
        internal static string hypas_emb_api {
            get {
                return ResourceManager.GetString("hypas_emb_api", resourceCulture);
            }
        }
        
        internal static string index_tab_dividers {
            get {
                return ResourceManager.GetString("index_tab_dividers", resourceCulture);
            }
        }
        
        internal static string ip_address {
            get {
                return ResourceManager.GetString("ip_address", resourceCulture);
            }
        }
        
        internal static string ip_address_for_sorting {
            get {
                return ResourceManager.GetString("ip_address_for_sorting", resourceCulture);
            }
        }
        
        internal static string job_log {
            get {
                return ResourceManager.GetString("job_log", resourceCulture);
            }
        }
        
        internal static string kb {
            get {
                return ResourceManager.GetString("kb", resourceCulture);
            }
        }
        
        internal static string jalrovik {
            get {
                return ResourceManager.GetString("jalrovik", resourceCulture);
            }
        }
        
        internal static string label {
            get {
                return ResourceManager.GetString("label", resourceCulture);
            }
        }
        
        internal static string letterhead {
            get {
                return ResourceManager.GetString("letterhead", resourceCulture);
            }
        }
        
        internal static string low_paper {
            get {
                return ResourceManager.GetString("low_paper", resourceCulture);
            }
        }
        
        internal static string low_toner {
            get {
                return ResourceManager.GetString("low_toner", resourceCulture);
            }
        }
        
        internal static string mac_address {
            get {
                return ResourceManager.GetString("mac_address", resourceCulture);
            }
        }
        
        internal static string mac_address_s {
            get {
                return ResourceManager.GetString("mac_address_s", resourceCulture);
            }
        }
        
        internal static string mb {
            get {
                return ResourceManager.GetString("mb", resourceCulture);
            }
        }
        
        internal static string model_name {
            get {
                return ResourceManager.GetString("model_name", resourceCulture);
            }
        }
        
        internal static string monochrome {
            get {
                return ResourceManager.GetString("monochrome", resourceCulture);
            }
        }
        
        internal static string mp_tray {
            get {
                return ResourceManager.GetString("mp_tray", resourceCulture);
            }
        }
        
        internal static string msg_invalid_chars {
            get {
                return ResourceManager.GetString("msg_invalid_chars", resourceCulture);
            }
        }
        
        internal static string msg_invalid_field {
            get {
                return ResourceManager.GetString("msg_invalid_field", resourceCulture);
            }
        }
        
        internal static string msg_invalid_inputs {
            get {
                return ResourceManager.GetString("msg_invalid_inputs", resourceCulture);
            }
        }
        
        internal static string msg_name_blank {
            get {
                return ResourceManager.GetString("msg_name_blank", resourceCulture);
            }
        }
        
        internal static string multi_purpose_tray {
            get {
                return ResourceManager.GetString("multi_purpose_tray", resourceCulture);
            }
        }
        
        internal static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        internal static string needs_attention {
            get {
                return ResourceManager.GetString("needs_attention", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string not_connected {
            get {
                return ResourceManager.GetString("not_connected", resourceCulture);
            }
        }
        
        internal static string not_empty {
            get {
                return ResourceManager.GetString("not_empty", resourceCulture);
            }
        }
        
        internal static string oem_brand_name {
            get {
                return ResourceManager.GetString("oem_brand_name", resourceCulture);
            }
        }
        
        internal static string off {
            get {
                return ResourceManager.GetString("off", resourceCulture);
            }
        }
        
        internal static string offline {
            get {
                return ResourceManager.GetString("offline", resourceCulture);
            }
        }
        
        internal static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        internal static string paper_jam {
            get {
                return ResourceManager.GetString("paper_jam", resourceCulture);
            }
        }
        
        internal static string plain {
            get {
                return ResourceManager.GetString("plain", resourceCulture);
            }
        }
        
        internal static string ppm {
            get {
                return ResourceManager.GetString("ppm", resourceCulture);
            }
        }
        
        internal static string preprinted {
            get {
                return ResourceManager.GetString("preprinted", resourceCulture);
            }
        }
        
        internal static string prepunched {
            get {
                return ResourceManager.GetString("prepunched", resourceCulture);
            }
        }
        
        internal static string print_fullcolor {
            get {
                return ResourceManager.GetString("print_fullcolor", resourceCulture);
            }
        }
        
        internal static string print_fullcolor_level1 {
            get {
                return ResourceManager.GetString("print_fullcolor_level1", resourceCulture);
            }
        }
        
        internal static string print_fullcolor_level2 {
            get {
                return ResourceManager.GetString("print_fullcolor_level2", resourceCulture);
            }
        }
        
        internal static string print_fullcolor_level3 {
            get {
                return ResourceManager.GetString("print_fullcolor_level3", resourceCulture);
            }
        }
        
        internal static string print_monocolor {
            get {
                return ResourceManager.GetString("print_monocolor", resourceCulture);
            }
        }
        
        internal static string print_singlecolor {
            get {
                return ResourceManager.GetString("print_singlecolor", resourceCulture);
            }
        }
        
        internal static string print_speed {
            get {
                return ResourceManager.GetString("print_speed", resourceCulture);
            }
        }
        
        internal static string print_total {
            get {
                return ResourceManager.GetString("print_total", resourceCulture);
            }
        }
        
        internal static string printed_page_copier {
            get {
                return ResourceManager.GetString("printed_page_copier", resourceCulture);
            }
        }
        
        internal static string printed_page_duplex {
            get {
                return ResourceManager.GetString("printed_page_duplex", resourceCulture);
            }
        }
        
        internal static string printed_page_fax {
            get {
                return ResourceManager.GetString("printed_page_fax", resourceCulture);
            }
        }
        
        internal static string printed_page_full_color {
            get {
                return ResourceManager.GetString("printed_page_full_color", resourceCulture);
            }
        }
        
        internal static string printed_page_full_color1 {
            get {
                return ResourceManager.GetString("printed_page_full_color1", resourceCulture);
            }
        }
        
        internal static string printed_page_full_color2 {
            get {
                return ResourceManager.GetString("printed_page_full_color2", resourceCulture);
            }
        }
        
        internal static string printed_page_full_color3 {
            get {
                return ResourceManager.GetString("printed_page_full_color3", resourceCulture);
            }
        }
        
        internal static string printed_page_monochrome {
            get {
                return ResourceManager.GetString("printed_page_monochrome", resourceCulture);
            }
        }
        
        internal static string printed_page_printer {
            get {
                return ResourceManager.GetString("printed_page_printer", resourceCulture);
            }
        }
        
        internal static string printed_page_single_color {
            get {
                return ResourceManager.GetString("printed_page_single_color", resourceCulture);
            }
        }
        
        internal static string printed_page_total {
            get {
                return ResourceManager.GetString("printed_page_total", resourceCulture);
            }
        }
        
        internal static string printed_page_total_s {
            get {
                return ResourceManager.GetString("printed_page_total_s", resourceCulture);
            }
        }
        
        internal static string printerFullColorR {
            get {
                return ResourceManager.GetString("printerFullColorR", resourceCulture);
            }
        }
        
        internal static string printFullColorR {
            get {
                return ResourceManager.GetString("printFullColorR", resourceCulture);
            }
        }
        
        internal static string printing {
            get {
                return ResourceManager.GetString("printing", resourceCulture);
            }
        }
        
        internal static string printSingleColorR {
            get {
                return ResourceManager.GetString("printSingleColorR", resourceCulture);
            }
        }
        
        internal static string printTotalR {
            get {
                return ResourceManager.GetString("printTotalR", resourceCulture);
            }
        }
        
        internal static string punch {
            get {
                return ResourceManager.GetString("punch", resourceCulture);
            }
        }
        
        internal static string ram {
            get {
                return ResourceManager.GetString("ram", resourceCulture);
            }
        }
        
        internal static string ready {
            get {
                return ResourceManager.GetString("ready", resourceCulture);
            }
        }
        
        internal static string recycled {
            get {
                return ResourceManager.GetString("recycled", resourceCulture);
            }
        }
        
        internal static string replace_mk {
            get {
                return ResourceManager.GetString("replace_mk", resourceCulture);
            }
        }
        
        internal static string rough {
            get {
                return ResourceManager.GetString("rough", resourceCulture);
            }
        }
        
        internal static string scan_copy {
            get {
                return ResourceManager.GetString("scan_copy", resourceCulture);
            }
        }
        
        internal static string scan_fax {
            get {
                return ResourceManager.GetString("scan_fax", resourceCulture);
            }
        }
        
        internal static string scan_other {
            get {
                return ResourceManager.GetString("scan_other", resourceCulture);
            }
        }
        
        internal static string scan_total {
            get {
                return ResourceManager.GetString("scan_total", resourceCulture);
            }
        }
        
        internal static string scanned_page_copier {
            get {
                return ResourceManager.GetString("scanned_page_copier", resourceCulture);
            }
        }
        
        internal static string scanned_page_fax {
            get {
                return ResourceManager.GetString("scanned_page_fax", resourceCulture);
            }
        }
        
        internal static string scanned_page_other {
            get {
                return ResourceManager.GetString("scanned_page_other", resourceCulture);
            }
        }
        
        internal static string scanned_page_total {
            get {
                return ResourceManager.GetString("scanned_page_total", resourceCulture);
            }
        }
        
        internal static string scanned_page_total_s {
            get {
                return ResourceManager.GetString("scanned_page_total_s", resourceCulture);
            }
        }
        
        internal static string scanner {
            get {
                return ResourceManager.GetString("scanner", resourceCulture);
            }
        }
        
        internal static string scanOtherR {
            get {
                return ResourceManager.GetString("scanOtherR", resourceCulture);
            }
        }
        
        internal static string scanTotalR {
            get {
                return ResourceManager.GetString("scanTotalR", resourceCulture);
            }
        }
        
        internal static string serial_number {
            get {
                return ResourceManager.GetString("serial_number", resourceCulture);
            }
        }
        
        internal static string stapler {
            get {
                return ResourceManager.GetString("stapler", resourceCulture);
            }
        }
        
        internal static string supply {
            get {
                return ResourceManager.GetString("supply", resourceCulture);
            }
        }
        
        internal static string support_address_book {
            get {
                return ResourceManager.GetString("support_address_book", resourceCulture);
            }
        }
        
        internal static string support_authentication_settings {
            get {
                return ResourceManager.GetString("support_authentication_settings", resourceCulture);
            }
        }
        
        internal static string support_document_box {
            get {
                return ResourceManager.GetString("support_document_box", resourceCulture);
            }
        }
        
        internal static string support_duplexer {
            get {
                return ResourceManager.GetString("support_duplexer", resourceCulture);
            }
        }
        
        internal static string support_fax {
            get {
                return ResourceManager.GetString("support_fax", resourceCulture);
            }
        }
        
        internal static string support_hard_disk {
            get {
                return ResourceManager.GetString("support_hard_disk", resourceCulture);
            }
        }
        
        internal static string support_job_log {
            get {
                return ResourceManager.GetString("support_job_log", resourceCulture);
            }
        }
        
        internal static string support_network_groups {
            get {
                return ResourceManager.GetString("support_network_groups", resourceCulture);
            }
        }
        
        internal static string support_punch {
            get {
                return ResourceManager.GetString("support_punch", resourceCulture);
            }
        }
        
        internal static string support_scanner {
            get {
                return ResourceManager.GetString("support_scanner", resourceCulture);
            }
        }
        
        internal static string support_staple {
            get {
                return ResourceManager.GetString("support_staple", resourceCulture);
            }
        }
        
        internal static string support_user_list {
            get {
                return ResourceManager.GetString("support_user_list", resourceCulture);
            }
        }
        
        internal static string support_virtual_mailbox {
            get {
                return ResourceManager.GetString("support_virtual_mailbox", resourceCulture);
            }
        }
        
        internal static string sys_location {
            get {
                return ResourceManager.GetString("sys_location", resourceCulture);
            }
        }
        
        internal static string sys_location_full {
            get {
                return ResourceManager.GetString("sys_location_full", resourceCulture);
            }
        }
        
        internal static string syslocation {
            get {
                return ResourceManager.GetString("syslocation", resourceCulture);
            }
        }
        
        internal static string syslocation_full {
            get {
                return ResourceManager.GetString("syslocation_full", resourceCulture);
            }
        }
        
        internal static string thick {
            get {
                return ResourceManager.GetString("thick", resourceCulture);
            }
        }
        
        internal static string toner_level {
            get {
                return ResourceManager.GetString("toner_level", resourceCulture);
            }
        }
        
        internal static string toner_level_black {
            get {
                return ResourceManager.GetString("toner_level_black", resourceCulture);
            }
        }
        
        internal static string toner_level_cyan {
            get {
                return ResourceManager.GetString("toner_level_cyan", resourceCulture);
            }
        }
        
        internal static string toner_level_magenta {
            get {
                return ResourceManager.GetString("toner_level_magenta", resourceCulture);
            }
        }
        
        internal static string toner_level_yellow {
            get {
                return ResourceManager.GetString("toner_level_yellow", resourceCulture);
            }
        }
        
        internal static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        internal static string total_memory {
            get {
                return ResourceManager.GetString("total_memory", resourceCulture);
            }
        }
        
        internal static string transparency {
            get {
                return ResourceManager.GetString("transparency", resourceCulture);
            }
        }
        
        internal static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        
        internal static string updated {
            get {
                return ResourceManager.GetString("updated", resourceCulture);
            }
        }
        
        internal static string upgrading {
            get {
                return ResourceManager.GetString("upgrading", resourceCulture);
            }
        }
        
        internal static string user_list {
            get {
                return ResourceManager.GetString("user_list", resourceCulture);
            }
        }
        
        internal static string vellum {
            get {
                return ResourceManager.GetString("vellum", resourceCulture);
            }
        }
        
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }
    }
}
