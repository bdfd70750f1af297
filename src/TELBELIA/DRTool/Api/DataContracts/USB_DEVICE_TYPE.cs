/*
 * USB peripheral kinds, numbered 0 to 2 in declaration order.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum USB_DEVICE_TYPE
    {
          IC_CARD_READER
        , KEYBOARD
        , USB_MEMORY
    }
}
