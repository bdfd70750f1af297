/*
 * SNMP authentication algorithms; MD5 is 0 and so the default.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum SNMP_AUTHENTICATION_TYPE
    {
          MD5
        , SHA1
    }
}
