using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace Fenvevo.Core.Services.Soap.DeviceSettingManagement.DeviceSettings {

  [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
  [System.SerializableAttribute()]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cydalio.com/ws/km-wsdl/setting/device_setting")]
  public class PRIORITY_NETWORK_ENTRY {
    
    private PRIORITY_NETWORK_TYPE modeField;
    
    private bool modeFieldSpecified;
    
    public PRIORITY_NETWORK_TYPE mode {
      get {
        return this.modeField;
      }
      set {
        this.modeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool modeSpecified {
      get {
        return this.modeFieldSpecified;
      }
      set {
        this.modeFieldSpecified = value;
      }
    }
  }
}
