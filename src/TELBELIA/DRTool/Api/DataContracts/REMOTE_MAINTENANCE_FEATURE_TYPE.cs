/*
 * Remote maintenance features, numbered 0 to 11 in declaration order; FW_UPGRADE here is 0 and
 * DEVICE_SETTING is 7, while the OperationType members with the same names are 1 and 2, so the two
 * types do not convert by number.
 */
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// REMOTE_MAINTENANCE_FEATURE_TYPE is used in REMOTE_MAINTENANCE_FEATURE_CLASS.
    /// <para xml:lang="ja">「リモートメンテナンス」の機能名</para>
    /// </summary>
    public enum REMOTE_MAINTENANCE_FEATURE_TYPE
    {
          FW_UPGRADE
        , PANEL_CAPTURE
        , SNAPSHOT
        , PANEL_NOTE
        , DATA_CAPTURE
        , M_MODE
        , RESTART
        , DEVICE_SETTING
        , SEND_FILE
        , HYPAS_MANAGEMENT
        , DEVICE_LOG
        , ALL_ALERT
    }
}
