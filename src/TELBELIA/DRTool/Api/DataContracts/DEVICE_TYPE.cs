using System;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// DEVICE_TYPE is used in DEVICE_TYPE_CLASS. 
    /// Type of devices.
    /// <para xml:lang="ja">デバイスタイプ</para>
    /// </summary>
    public enum DEVICE_TYPE
    {
          /// <summary>
          /// The XML text is the member name; the default value is DEVICE_AGENT.
          /// </summary>
          DEVICE_AGENT
        , LEGACY_DEVICE
        , COMPETITOR_DEVICE
    }
}
