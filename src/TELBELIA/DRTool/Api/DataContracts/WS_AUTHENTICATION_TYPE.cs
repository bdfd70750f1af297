using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    public enum WS_AUTHENTICATION_TYPE
    {
        /// <summary>
        /// The default value 0 is LOCAL_AUTHENTICATION.
        /// </summary>
        LOCAL_AUTHENTICATION,
        DEVICE_AUTHENTICATION
    }
}
