/*
 * Four device states; with no XmlEnum attributes, XML carries the member names unchanged.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// DEVICE_STATE_TYPEは、DEVICE_STATE_CLASSに使用されます
    /// </summary>
    public enum DEVICE_STATE_TYPE
    {
          MANAGED, UNMANAGED, PENDING, TERMINATED
    }
}
