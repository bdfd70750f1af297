namespace Fenvevo.Core.Services.Soap.DeviceInformationManagement.DeviceControl
{
    using System.Xml.Serialization;
    using Fenvevo.Core.Services.Soap.AuthenticationAuthorization;

    /// <summary>
    /// Device control service as its callers set it up.
    /// </summary>
    public interface IDeviceControlService
    {
        int Timeout { get; set; }
        string Url { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace=DeviceControlService.@namespace)]
    [XmlRoot(Namespace="", IsNullable=false)]
    public class restart_networkResponse
    {
        public RESULT_CODE_TYPE result { get; set; }
    }
}
