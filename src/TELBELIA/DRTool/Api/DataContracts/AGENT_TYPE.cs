/*
 * Agent kinds numbered explicitly from 1, so the default value 0 names no member.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum AGENT_TYPE
    {
        DEVICE_AGENT = 1,
        MASTER_AGENT = 2,
        PC_AGENT = 3,
        MOBILE_AGENT = 4,
        EXTERNAL_SERVICE = 5,
    }
}
