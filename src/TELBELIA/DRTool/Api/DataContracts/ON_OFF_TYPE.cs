using System;
using System.Xml.Serialization;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// ON_OFF_TYPE is used in FEATURE_OF_REMOTE_MAINTENANCE_CLASS and REMOTE_SERVICE_MANAGEMENT_CLASS.
    /// <para xml:lang="ja">ON/OFFを定義する</para>
    /// </summary>
    [Serializable]
    public enum ON_OFF_TYPE
    {
          /// <summary>
          /// OFF is 0, so it is the default value.
          /// </summary>
          OFF
        , ON
    }
}
