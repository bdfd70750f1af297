/*
 * Proxy settings as four XML elements: host name, port, user name and password; port_number is an
 * int, so an absent element reads as 0.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class HTTPS_PROXY_ENTRY
    {
        [XmlElement("proxy_hostname")] public string proxy_hostname { get; set; }
        [XmlElement("port_number")] public int port_number { get; set; }
        [XmlElement("user_name")] public string user_name { get; set; }
        [XmlElement("password")] public string password { get; set; }
    }
}
