/*
 * Serializable record of one device found by discovery. It holds the device's identity (model,
 * vendor, brand, serial number, IP, host name, MAC), its status and an auth-test flag. It also
 * keeps the CommunicationParams used to reach it, a free-form Hashtable of extra properties, and
 * optional default WSDL credentials.
 */
using System;
namespace TELBELIA.DRTool.Domain.Discovery
{
    [Serializable]
    public class DiscoveredDeviceModel
    {
        public DiscoveredDeviceModel()
        {
            
        }

        public DeviceStatus Status { get; set; }

        public bool AuthTest { get; set; }

        public string ModelName { get; set; }
        public string AbsoluteModelName { get; set; }
        public string VendorName { get; set; }
        public string SerialNumber { get; set; }
        public string IpAddress { get; set; }
        public string HostName { get; set; }
        public string MacAddress { get; set; }
        public CommunicationParams DiscoveryParams { get; set; }

        public System.Collections.Hashtable Properties { get; set; }
        public string BrandName { get; set; }

        public AppSection.DefaultWsdlCredentials DefaultWsdlCredentials { get; set; }

        public override string ToString()
        {
            // Only the model names and IP go into the text, so none of the communication or
            // credential settings appear in it.
            return string.Format("Model name - <{0}>, AbsoluteModelName={1}, IP adderss - <{2}>", ModelName, AbsoluteModelName, IpAddress);
        }
    }
}
