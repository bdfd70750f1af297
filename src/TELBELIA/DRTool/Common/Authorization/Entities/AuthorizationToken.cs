/*
 * Data-contract record of an agent's authorization: its id and agent kind, a timestamp with an
 * expiry period, its permission flags, and a user name with access code.
 */
using System;
using System.Runtime.Serialization;

namespace TELBELIA.DRTool.Common.Authorization.Entities {
    [DataContract]
    public class AuthorizationToken {
        [DataMember]
        public string AgentId { get; set; }

        [DataMember]
        public AgentType AgentType { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }

        [DataMember]
        public int ExpiryPeriod { get; set; }

        /// <summary>
        /// A Permissions flags value, so one token can hold several permissions combined bitwise.
        /// </summary>
        [DataMember]
        public Permissions Permissions { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string AccessCode { get; set; }
    }
}
