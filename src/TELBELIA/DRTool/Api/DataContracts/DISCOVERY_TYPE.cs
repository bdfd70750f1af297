using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// DISCOVERY_TYPE is used in DISCOVERY_TYPE_CLASS.
    /// <para xml:lang="ja">探索条件取得タイプ</para>
    /// </summary>
    public enum DISCOVERY_TYPE
    {
          /// <summary>
          /// The default value 0 is EXPRESS.
          /// </summary>
          EXPRESS
        , CUSTOM
    }
}
