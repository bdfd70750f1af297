/*
 * Size units for memory devices; BYTE is 0 and so the default.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum MEMORY_DEVICE_UNIT_TYPE
    {
          BYTE
        , K_BYTE
        , M_BYTE
    }
}
