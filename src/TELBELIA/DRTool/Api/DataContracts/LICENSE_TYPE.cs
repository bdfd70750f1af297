/*
 * License kinds; NOT_USED is 0, so an unset field reads as NOT_USED.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum LICENSE_TYPE
    {
          NOT_USED
        , TRIAL
        , OFFICIAL
    }
}
