using System;
using System.Reflection;
using System.Xml;

namespace Fenvevo.Device.Controllers.DeviceController.Types
{
    /// <summary>
    /// Base of the settings objects a property can hold. Their public properties are the JSON
    /// shape, and are filled from an XML element's attributes and child elements of the same name.
    /// </summary>
    public abstract class BaseDeviceControllerType
    {
        public void ParceXmlElement(XmlElement element)
        {
            foreach (var property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var text = element.GetAttributeNode(property.Name, string.Empty)?.Value;
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (child is XmlElement && string.Equals(child.LocalName, property.Name, StringComparison.OrdinalIgnoreCase))
                    {
                        text = child.InnerText;
                    }
                }
                if (text != null)
                {
                    property.SetValue(this, property.PropertyType == typeof(bool) ? (object)bool.Parse(text) : text);
                }
            }
        }
    }

    public class Hash : BaseDeviceControllerType
    {
        public string Sha1 { get; set; }
        public string Sha2 { get; set; }
    }

    public class TSLVesrion : BaseDeviceControllerType
    {
        public string Ssl3 { get; set; }
        public string Tls1 { get; set; }
        public string Tls2 { get; set; }
    }

    public class EncryptionProtocol : BaseDeviceControllerType
    {
        public string Aes { get; set; }
        public string Aes_gcm { get; set; }
        public string Arc_four { get; set; }
        public string Des { get; set; }
        public string _3Des { get; set; }
        public string Chacha20_poly1305 { get; set; }
    }

    public class TrapRecipient : BaseDeviceControllerType
    {
        public string TrapCommunity { get; set; }
        public string IsIPv4 { get; set; }
        public string TrapIPv4 { get; set; }
        public string IsIPv6 { get; set; }
        public string TrapIPv6 { get; set; }
        public string IsIpx { get; set; }
        public string TrapIPX { get; set; }
        public string AddPaper { get; set; }
        public string AddToner { get; set; }
        public string LowToner { get; set; }
        public string CoverOpen { get; set; }
        public string PaperJam { get; set; }
        public string FullTonerBox { get; set; }
        public string AlmostFullTonerBox { get; set; }
        public string Other { get; set; }
    }

    public class HomeMenuMainFunctionalityAreaItem : BaseDeviceControllerType
    {
        public bool Available { get; set; }
    }

    public class IPv4Filter : BaseDeviceControllerType
    {
    }

    public class IPv6Filter : BaseDeviceControllerType
    {
    }

    public class IPSecRule : BaseDeviceControllerType
    {
    }

    public class LogicalPrinter : BaseDeviceControllerType
    {
    }

    public class ReportEmailSetting : BaseDeviceControllerType
    {
    }

    public class MaintenanceMailSendingIntervalSetting : BaseDeviceControllerType
    {
    }

    public class EnergySavingTimer : BaseDeviceControllerType
    {
    }
}
