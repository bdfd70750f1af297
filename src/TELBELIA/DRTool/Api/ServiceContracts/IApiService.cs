/*
 * Declares two POST methods bound to device-config and agent-config. Each takes and returns a raw
 * stream, so the implementation reads and writes the XML body itself.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Web;

namespace TELBELIA.DRTool.Api.ServiceContracts
{
    [ServiceContract]
    public interface IApiService
    {
        [WebInvoke(UriTemplate = "device-config", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare)]
        Stream PostDeviceConfigurations(Stream requestStream);

        [OperationContract]
        [WebInvoke(UriTemplate = "agent-config", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare,ResponseFormat=WebMessageFormat.Xml)]
        Stream PostAgentConfigurations(Stream requestStream);
    }
}
