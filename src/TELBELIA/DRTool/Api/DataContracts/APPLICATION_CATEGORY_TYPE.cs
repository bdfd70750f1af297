using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// APPLICATION_CATEGORY_TYPE is used in APPLICATION_CATEGORY_CLASS class.
    /// <para xml:lang="ja">アプリケーションカテゴリ</para>
    /// </summary>
    public enum APPLICATION_CATEGORY_TYPE
    {
          /// <summary>
          /// Serialized by member name, so renaming changes the wire text.
          /// </summary>
          ACCOUNTING
        , CAPTURE
        , USABILITY
        , DEVICE_MANAGEMENT
        , SECURITY
        , MOBILE_APPLICATION
    }
}
