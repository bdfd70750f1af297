/*
 * Agent component kinds with explicit values 0 to 5, so reordering members keeps each member's
 * number.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum AGENT_VERSION_INFORMATION_TYPE
    {
          AGENT = 0
        , AGENT_HW = 1
        , COMMUNICATION_ENGINE = 2
        , DEVICE_MANAGEMENT = 3
        , HOST_MANAGEMENT = 4
        , RELAY_SERVER = 5
    }
}
