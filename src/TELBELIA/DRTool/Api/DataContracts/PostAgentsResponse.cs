/*
 * Agent post response holding its agent_res results as repeated sibling elements with no wrapper.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public class PostAgentsResponse : GenericResponseType
    {
        [XmlElement("agent_res")]
        public AgentResType[] agent_res { get; set; }
    }
}
