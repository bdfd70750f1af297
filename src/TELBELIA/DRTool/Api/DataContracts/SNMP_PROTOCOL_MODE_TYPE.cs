/*
 * SNMP protocol modes; SNMPV1V2 is 0, so an unset mode reads as SNMPV1V2.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum SNMP_PROTOCOL_MODE_TYPE
    {
          SNMPV1V2
        , SNMPV3
    }
}
