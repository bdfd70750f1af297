using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// DISCOVERY_SCOPE_TYPE is used in DISCOVERY_SCOPE_TYPE_CLASS.
    /// <para xml:lang="ja">探索範囲</para>
    /// </summary>
    public enum DISCOVERY_SCOPE_TYPE
    {
          /// <summary>
          /// The XML text is the member name; the default value is LOCAL_NETWORK.
          /// </summary>
          LOCAL_NETWORK
        , BY_IP
        , BY_IP_RANGE
    }
}
