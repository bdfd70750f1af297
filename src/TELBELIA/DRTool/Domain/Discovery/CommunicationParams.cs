/*
 * Serializable connection settings for discovery: TCP port, timeout and SNMP retry count, SNMP
 * v1/v2 read and write communities, SNMP v3 user, password, auth mode and privacy, plus device
 * login data with SSL and local-auth flags.
 */
using System;

namespace TELBELIA.DRTool.Domain.Discovery
{
    [Serializable]
    public class CommunicationParams
    {
        public int TcpIpPort { get; set; }
        public int CommunicationTimeout { get; set; }
        public int SnmpRetries { get; set; }

        public bool UserSnmpV1V2 { get; set; }
        public string ReadCommunity { get; set; }
        public string WriteCommunity { get; set; }

        public bool UserSnmpv3 { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AuthMode { get; set; }
        public string Privacy { get; set; }

        public bool UseSsl { get; set; }
        public string DeviceLogin { get; set; }
        public string DevicePass { get; set; }
        public string CommandCenterPassword { get; set; }
        public bool IsLocalAuth { get; set; }
    }
}
