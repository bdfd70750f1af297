/*
 * Response type that adds a single agent element to GenericResponseType.
 */
namespace TELBELIA.DRTool.Api.DataContracts
{
    public class GetAgentResponse : GenericResponseType
    {
        public AgentResponseEntryType agent { get; set; }
    }
}
