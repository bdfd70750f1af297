/*
 * Declares a WCF REST contract for agents: fetch one agent by id, post agent data with a mode
 * query value, and upload an agent's logs. Request bodies and responses are raw streams, so the
 * implementation parses and writes the XML itself.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.ServiceContracts
{
    [ServiceContract]
    public interface IAgentService
    {
        
        [OperationContract]
        [WebGet(UriTemplate = "{agent_id}", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Xml, RequestFormat = WebMessageFormat.Xml)]
        Stream GetAgent(string agent_id);

        [OperationContract]
        [WebInvoke(UriTemplate = "?mode={mode}", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, ResponseFormat = WebMessageFormat.Xml)]
        Stream PostAgents(string mode, Stream requestStream);

        /// <summary>
        /// Returns void, so a successful upload sends no response body.
        /// </summary>
        [OperationContract]
        [WebInvoke(UriTemplate = "{agent_id}/logs", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare,ResponseFormat=WebMessageFormat.Xml)]
        void PostAgentLogs(string agent_id, Stream requestStream);
    }
}
