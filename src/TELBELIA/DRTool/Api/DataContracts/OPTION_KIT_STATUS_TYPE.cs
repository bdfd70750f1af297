/*
 * Whether an option kit is installed; NOT_INSTALLED is the default 0.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum OPTION_KIT_STATUS_TYPE
    {
          NOT_INSTALLED
        , INSTALLED
    }
}
