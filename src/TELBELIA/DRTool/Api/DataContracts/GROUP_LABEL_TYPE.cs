/*
 * Five group labels, numbered 0 to 4 in declaration order.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum GROUP_LABEL_TYPE
    {
          RHQ
        , SC
        , DEALER
        , CUSTOMER
        , GENERIC
    }
}
