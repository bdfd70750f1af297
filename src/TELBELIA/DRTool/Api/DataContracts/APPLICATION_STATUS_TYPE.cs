/*
 * Two-valued application status; INACTIVE is 0 and so the default.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum APPLICATION_STATUS_TYPE
    {
          INACTIVE
        , ACTIVE
    }
}
