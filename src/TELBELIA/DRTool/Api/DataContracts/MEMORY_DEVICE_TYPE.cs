/*
 * Storage media kinds, numbered 0 to 6 in declaration order.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum MEMORY_DEVICE_TYPE
    {
          RAM
        , RAM_DISK
        , HDD
        , CF
        , USB
        , SD
        , SSD
    }
}
