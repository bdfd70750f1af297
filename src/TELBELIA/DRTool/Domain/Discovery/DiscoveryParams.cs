/*
 * Pairs communication settings with discovery methods. The constructor fills both with empty
 * instances, so neither is null on a new object.
 */
namespace TELBELIA.DRTool.Domain.Discovery
{
    public sealed class DiscoveryParams
    {
        public DiscoveryParams()
        {
            CommunicationSettings = new CommunicationParams();
            DiscoveryMethods = new DiscoveryMethods();
        }

        public CommunicationParams CommunicationSettings { get; set; }
        public DiscoveryMethods DiscoveryMethods { get; set; }
    }
}
