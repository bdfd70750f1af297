/*
 * Package kinds, numbered 0 to 7 implicitly; appending new members at the end keeps existing
 * numbers.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum PACKAGE_TYPE
    {
          DEVICE_FIRMWARE
        , DEVICE_ENHANCEMENT
        , DEVICE_OPT_LANGUAGE
        , GATEWAY_FIRMWARE
        , MOBILE_AGENT
        , USB_AGENT
        , PC_AGENT
        , DEVICE_HYPAS
    }
}
