/*
 * Two program kinds with explicit values 0 and 1.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum PROGRAM_TYPE
    {
        USER_INITIATED = 0
        , RESIDENT = 1
    }
}
