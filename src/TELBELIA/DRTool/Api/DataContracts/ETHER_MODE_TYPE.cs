/*
 * Ethernet link modes by speed and duplex; ETH_NO_LINK is first, so it is the default 0.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum ETHER_MODE_TYPE
    {
          ETH_NO_LINK
        , ETH_10BASE_HALF
        , ETH_10BASE_FULL
        , ETH_100BASE_HALF
        , ETH_100BASE_FULL
        , ETH_1000BASE
        , ETH_10GBASE
        , ETH_40GBASE
        , ETH_100GBASE
    }
}
