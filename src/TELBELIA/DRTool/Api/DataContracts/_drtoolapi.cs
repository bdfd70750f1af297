/*
 * Holds agent connection settings and MQTT endpoint details as plain data, plus two enums for
 * connection state. No class has logic: each property reads and writes its own private field
 * without validation or conversion. Nullable properties let a setting stay unspecified, which is
 * distinct from any enum value.
 */
using System;

using System.ServiceModel;
using System.ServiceModel.Web;

using TELBELIA.DRTool.Common;
using TELBELIA.DRTool.Api.DataContracts;

namespace TELBELIA.DRTool.Api.DataContracts
{
    /// <summary>
    /// Each nullable field stays null until set, so a caller can tell an omitted setting from an
    /// explicit value such as UNKNWON.
    /// </summary>
    public class AGENT_CONNECTION_SETTING_ENTRY
    {
        private XMPP_CONNECTION_TYPE? m_xmpp_connection_mode;
        private MqttConnectionType? m_mqtt_connection_mode;
        /// <summary>
        /// Stored exactly as given; nothing checks the thumbprint's format.
        /// </summary>
        private string m_mqtt_cert_thumbprint;
        private ON_OFF_TYPE? m_anonymous_mode;

        public Nullable<XMPP_CONNECTION_TYPE> xmpp_connection_mode
        {
            get
            {
                return this.m_xmpp_connection_mode;
            }
            set
            {
                this.m_xmpp_connection_mode = value;
            }
        }

        public Nullable<MqttConnectionType> mqtt_connection_mode
        {
            get
            {
                return this.m_mqtt_connection_mode;
            }
            set
            {
                this.m_mqtt_connection_mode = value;
            }
        }

        public string mqtt_cert_thumbprint
        {
            get
            {
                return this.m_mqtt_cert_thumbprint;
            }
            set
            {
                this.m_mqtt_cert_thumbprint = value;
            }
        }

        public Nullable<ON_OFF_TYPE> anonymous_mode
        {
            get
            {
                return this.m_anonymous_mode;
            }
            set
            {
                this.m_anonymous_mode = value;
            }
        }
    }

    /// <summary>
    /// Both strings are null until assigned.
    /// </summary>
    public class MQTT_SETTING_ENTRY
    {
        private string m_host_name;
        private string m_device_id;

        public string host_name
        {
            get
            {
                return this.m_host_name;
            }
            set
            {
                this.m_host_name = value;
            }
        }

        public string device_id
        {
            get
            {
                return this.m_device_id;
            }
            set
            {
                this.m_device_id = value;
            }
        }
    }

    public enum XMPP_CONNECTION_TYPE
    {
        UNKNWON,

        NOT_CONNECT,

    }

    /// <summary>
    /// Members number from zero in declaration order, so UNKNWON is 0 and equals the enum's default
    /// value.
    /// </summary>
    public enum MqttConnectionType
    {
        UNKNWON,

        NOT_CONNECT,

        CONNECT,

    }
}
