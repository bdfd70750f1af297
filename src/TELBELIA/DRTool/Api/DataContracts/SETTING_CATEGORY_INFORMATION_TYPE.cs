using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// SETTING_CATEGORY_INFORMATION_TYPE is used in SETTING_CATEGORY_INFORMATION_CLASS.
    /// <para xml:lang="ja">設定値情報の種別</para>
    /// </summary>
    public enum SETTING_CATEGORY_INFORMATION_TYPE
    {
          /// <summary>
          /// The XML text is the member name; the default value is SYSTEM.
          /// </summary>
          SYSTEM
        , NETWORK
        , JOB
        , PRINT
    }
}
