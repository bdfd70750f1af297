/*
 * SNMP privacy ciphers; AES is 0 and so the default.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum SNMP_PRIVACY_TYPE
    {
          AES
        , DES
    }
}
