/*
 * Result codes; XmlEnum gives hyphenated XML names such as bad-request, and Success is an alias
 * equal to success, value 0.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum ResultCodeType
    {
          success
        , [XmlEnum("bad-request")]
        badrequest
        , ignored
        , [XmlEnum("not-found")]
        notfound
        , [XmlEnum("internal-error")]
        internalerror
        , [XmlEnum("not-allowed")]
        NotAllowed
        , Success = success
    }
}
