/*
 * Converts SNMP connection settings between a loose Hashtable form and a serializable data
 * contract. The constructor reads bare keys and collapses library enums into plain values: version
 * 1 for v1/v2c-style targets and 3 otherwise, security level 1 to 3, encryption "AES" or "DES",
 * hash "MD5" or "SHA", and timeout seconds into milliseconds. ConvertToDiscoveryAttributes and
 * ConvertToHashtable rebuild Hashtables from these fields and map the plain values back to enums.
 * The first prefixes every key with DISCOVERY and adds network and range entries; the second
 * reuses the constructor's own keys. Both methods first clamp the stored version in place.
 */
using TELBELIA.DRTool.BusinessLogic.Discovery.Models.Property;
using Fenvevo.Core.Adaptors.Snmp;
using System;
using System.Collections;
using System.Runtime.Serialization;
using TELBELIA.DRTool.Domain;

namespace TELBELIA.DRTool.BusinessLogic.Discovery.Models
{
    [DataContract]
    public class SnmpDiscoveryInfo
    {
        /// <summary>
        /// Prefix for every key ConvertToDiscoveryAttributes writes, e.g.
        /// "snmp-discovery:snmp-port"; the constructor and ConvertToHashtable use the bare names.
        /// </summary>
        public const string DISCOVERY = "snmp-discovery:";

        private const string NETWORK_ID = "network-id";
        private const string NETMASK = "netmask";
        private const string SNMP_READ_COMMUNITY = "snmp-readcomm";
        private const string SNMP_WRITE_COMMUNITY = "snmp-writecomm";
        private const string SNMP_PORT = "snmp-port";
        private const string SNMP_TIMEOUT = "snmp-timeout";
        private const string SNMP_RETRIES = "snmp-retry";
        private const string SNMP_BUFFER_SIZE = "receive-buffer-size";
        /// <summary>
        /// Read by the constructor and written by ConvertToHashtable. ConvertToDiscoveryAttributes
        /// writes the same field under NETWORK_ADDRESS instead, a key the constructor never reads.
        /// </summary>
        private const string SNMP_ADDRESS = "address";
        public const string NETWORK_ADDRESS = "network-address";
        private const string SNMP_VERSION = "snmp-version";
        private const string SNMP_V3_LEVEL = "snmp-v3-level";
        private const string SNMP_V3_ENCRYPTION = "snmp-v3-encryption";
        private const string SNMP_V3_HASH = "snmp-v3-hash";
        private const string SNMP_V3_USER = "snmp-v3-usr";
        private const string SNMP_V3_PASSWORD = "snmp-v3-pwd";

        /// <summary>
        /// Read bare by the constructor, and written only by ConvertToDiscoveryAttributes, prefixed
        /// and only when set; ConvertToHashtable drops them.
        /// </summary>
        public const string RANGE_START = "range-start";
        public const string RANGE_END = "range-end";

        private string _networkId;
        /// <summary>
        /// 1 stands for any v1 or v2c-family version and 3 for v3; the convert methods reset values
        /// outside 1 to 3 to 1 before use.
        /// </summary>
        private int _snmpVersion;
        private string _address;
        private string _netmask;
        private string _readCommunity;
        private string _writeCommunity;
        private int _port;
        /// <summary>
        /// Milliseconds, while both Hashtable forms carry whole seconds.
        /// </summary>
        private int _timeout;
        private int _retry;
        /// <summary>
        /// 1 means noAuthNoPriv and 2 authNoPriv; any other value is converted back as authPriv.
        /// </summary>
        private int _securityLevel;
        private string _userName;
        private string _userPassword;
        /// <summary>
        /// "MD5" or "SHA" as set by the constructor. Converting back compares case-sensitively, so
        /// any text other than "MD5" maps to SHA.
        /// </summary>
        private string _hash;
        /// <summary>
        /// "AES" or "DES"; only the exact text "AES" maps back to S_AES_128, anything else to
        /// S_DES.
        /// </summary>
        private string _encryption;
        private string _rangeStart;
        private string _rangeEnd;

        /// <summary>
        /// Optional string and int entries stay at their defaults when absent. The version entry
        /// is unboxed without a null check, so it must be present. Absent v3 level, encryption
        /// and hash entries take the last branch of each mapping.
        /// </summary>
        public SnmpDiscoveryInfo(Hashtable snmpParams)
        {
            object obj;

            // Each cast below needs the stored object to be exactly that type. (string) throws
            // InvalidCastException on anything else, and (int) accepts only a boxed Int32, not a
            // long or a string. Numeric entries must therefore arrive as int, as
            // Property.ConvertParametersToHashtable produces for integer types and snmp-timeout.
            obj = snmpParams[RANGE_START];
            if (obj != null)
            {
                _rangeStart = (string)obj;
            }

            obj = snmpParams[RANGE_END];
            if (obj != null)
            {
                _rangeEnd = (string)obj;
            }

            obj = snmpParams[NETWORK_ID];
            if (obj != null)
            {
                _networkId = (string)obj;
            }

            obj = snmpParams[SNMP_PORT];
            if (obj != null)
            {
                _port = (int)obj;
            }

            obj = snmpParams[SNMP_ADDRESS];
            if (obj != null)
            {
                _address = (string)obj;
            }

            obj = snmpParams[NETMASK];
            if (obj != null)
            {
                _netmask = (string)obj;
            }

            obj = snmpParams[SNMP_TIMEOUT];
            if (obj != null)
            {
                // Seconds to milliseconds: 5 becomes 5000, and the convert methods divide by 1000
                // to give 5 back. In an unchecked context, values above int.MaxValue / 1000 wrap.
                _timeout = (int)obj * 1000;
            }

            obj = snmpParams[SNMP_READ_COMMUNITY];
            if (obj != null)
            {
                _readCommunity = (string)obj;
            }

            obj = snmpParams[SNMP_WRITE_COMMUNITY];
            if (obj != null)
            {
                _writeCommunity = (string)obj;
            }

            obj = snmpParams[SNMP_RETRIES];
            if (obj != null)
            {
                _retry = (int)obj;
            }

            // V1, V2c and V2C_MH all become 1, which converts back as V2c, so a round trip turns
            // V1 or V2C_MH into V2c. Every other version becomes 3.
            SnmpWrapper.ProtocolVersion version = (SnmpWrapper.ProtocolVersion)snmpParams[SNMP_VERSION];
            if (version == SnmpWrapper.ProtocolVersion.SNMP_VERSION_V1 || version == SnmpWrapper.ProtocolVersion.SNMP_VERSION_V2c || version == SnmpWrapper.ProtocolVersion.SNMP_VERSION_V2C_MH)
            {
                _snmpVersion = 1;
            }
            else
            {
                _snmpVersion = 3;
            }

            // Example: noAuthNoPriv gives 1 and authNoPriv gives 2; authPriv, or any other level,
            // gives 3.
            SnmpWrapper.SecLevel level = snmpParams[SNMP_V3_LEVEL] != null ? (SnmpWrapper.SecLevel)snmpParams[SNMP_V3_LEVEL] : SnmpWrapper.SecLevel.authPriv;
            if (level == SnmpWrapper.SecLevel.noAuthNoPriv)
            {
                _securityLevel = 1;
            }
            else if (level == SnmpWrapper.SecLevel.authNoPriv)
            {
                _securityLevel = 2;
            }
            else
            {
                _securityLevel = 3;
            }

            // Only S_AES_128 is recognised; any other privacy protocol is stored as "DES" and so
            // converts back as S_DES.
            SnmpWrapper.PrivProtocol priv = snmpParams[SNMP_V3_ENCRYPTION] != null ? (SnmpWrapper.PrivProtocol)snmpParams[SNMP_V3_ENCRYPTION] : SnmpWrapper.PrivProtocol.S_DES;
            if (priv == SnmpWrapper.PrivProtocol.S_AES_128)
            {
                _encryption = "AES";
            }
            else
            {
                _encryption = "DES";
            }

            // Only MD5 is recognised by name; every other hash protocol is stored as "SHA".
            SnmpWrapper.AuthProtocol auth = snmpParams[SNMP_V3_HASH] != null ? (SnmpWrapper.AuthProtocol)snmpParams[SNMP_V3_HASH] : SnmpWrapper.AuthProtocol.SHA;
            if (auth == SnmpWrapper.AuthProtocol.MD5)
            {
                _hash = "MD5";
            }
            else
            {
                _hash = "SHA"; // currently system allows MD5 or SHA only
            }

            obj = snmpParams[SNMP_V3_USER];
            if (obj != null)
            {
                _userName = (string)obj;
            }

            obj = snmpParams[SNMP_V3_PASSWORD];
            if (obj != null)
            {
                _userPassword = (string)obj;
            }
        }

        [DataMember]
        public string NetworkId
        {
            get { return _networkId; }
            set { this._networkId = value; }
        }

        /// <summary>
        /// SnmpVersion, Address, Netmask, Port, Timeout and Retry are required, so
        /// DataContractSerializer rejects a payload missing any of them. Deserialization does not
        /// run the Hashtable constructor, so fields absent from the payload stay null or 0, Hash
        /// and Encryption included.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SnmpVersion
        {
            get { return _snmpVersion; }
            set { this._snmpVersion = value; }
        }

        [DataMember(IsRequired = true)]
        public string Address
        {
            get { return _address; }
            set { this._address = value; }
        }

        [DataMember(IsRequired = true)]
        public string Netmask
        {
            get { return _netmask; }
            set { this._netmask = value; }
        }

        [DataMember]
        public string ReadCommunity
        {
            get { return _readCommunity; }
            set { this._readCommunity = value; }
        }

        [DataMember]
        public string WriteCommunity
        {
            get { return _writeCommunity; }
            set { this._writeCommunity = value; }
        }

        [DataMember(IsRequired = true)]
        public int Port
        {
            get { return _port; }
            set { this._port = value; }
        }

        [DataMember(IsRequired = true)]
        public int Timeout
        {
            get { return _timeout; }
            set { this._timeout = value; }
        }

        [DataMember(IsRequired = true)]
        public int Retry
        {
            get { return _retry; }
            set { this._retry = value; }
        }

        [DataMember]
        public int SecurityLevel
        {
            get { return _securityLevel; }
            set { this._securityLevel = value; }
        }

        [DataMember]
        public string UserName
        {
            get { return _userName; }
            set { this._userName = value; }
        }

        [DataMember]
        public string UserPassword
        {
            get { return _userPassword; }
            set { this._userPassword = value; }
        }

        [DataMember]
        public string Hash
        {
            get { return _hash; }
            set { this._hash = value; }
        }

        [DataMember]
        public string Encryption
        {
            get { return _encryption; }
            set { this._encryption = value; }
        }
        
        [DataMember]
        public string RangeStart
        {
            get { return _rangeStart; }
            set { this._rangeStart = value; }
        }

        [DataMember]
        public string RangeEnd
        {
            get { return _rangeEnd; }
            set { this._rangeEnd = value; }
        }

        /// <summary>
        /// Builds the prefixed attribute table. Network id, version, address (under
        /// NETWORK_ADDRESS), netmask, port, timeout in seconds and retry are always added, even
        /// when null. Ranges follow only when set, then either the communities for version 1 or the
        /// user, password, level, hash and encryption entries for version 3.
        /// </summary>
        public Hashtable ConvertToDiscoveryAttributes()
        {
            Hashtable ht = new Hashtable();

            // The reset writes back to the field, so calling this method changes SnmpVersion, e.g.
            // an unset 0 becomes 1.
            if (_snmpVersion <= 0 || _snmpVersion > 3)
            {
                _snmpVersion = 1;
            }

            SnmpWrapper.ProtocolVersion version;
            if (_snmpVersion == 1)
            {
                version = SnmpWrapper.ProtocolVersion.SNMP_VERSION_V2c;
            }
            else
            {
                version = SnmpWrapper.ProtocolVersion.SNMP_VERSION_V3;
            }

            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.NETWORK_ID, _networkId);
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_VERSION, version);
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.NETWORK_ADDRESS, _address);
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.NETMASK, _netmask);
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_PORT, _port);
            // Integer division truncates: a stored 5500 ms comes out as 5 seconds.
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_TIMEOUT, _timeout / 1000);
            ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_RETRIES, _retry);

            if (_rangeStart != null)
            {
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.RANGE_START, _rangeStart);
            }

            if (_rangeEnd != null)
            {
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.RANGE_END, _rangeEnd);
            }
            
            if (_snmpVersion == 1)
            {
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_READ_COMMUNITY, _readCommunity);
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_WRITE_COMMUNITY, _writeCommunity);
            }
            else if (_snmpVersion == 3)
            {
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_V3_USER, _userName);
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_V3_PASSWORD, _userPassword);

                SnmpWrapper.SecLevel level;
                if (_securityLevel == 1)
                {
                    level = SnmpWrapper.SecLevel.noAuthNoPriv;
                }
                else if (_securityLevel == 2)
                {
                    level = SnmpWrapper.SecLevel.authNoPriv;
                }
                else
                {
                    level = SnmpWrapper.SecLevel.authPriv;
                }
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_V3_LEVEL, level);

                SnmpWrapper.AuthProtocol auth;
                // _hash and _encryption must be non-null for version 3. The constructor always
                // sets both, but a deserialized instance lacking them throws
                // NullReferenceException here.
                if (_hash.Equals("MD5"))
                {
                    auth = SnmpWrapper.AuthProtocol.MD5;
                }
                else
                {
                    auth = SnmpWrapper.AuthProtocol.SHA; // currently system allows MD5 or SHA only
                }
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_V3_HASH, auth);

                SnmpWrapper.PrivProtocol priv;
                if (_encryption.Equals("AES"))
                {
                    priv = SnmpWrapper.PrivProtocol.S_AES_128;
                }
                else
                {
                    priv = SnmpWrapper.PrivProtocol.S_DES;
                }
                ht.Add(SnmpDiscoveryInfo.DISCOVERY + SnmpDiscoveryInfo.SNMP_V3_ENCRYPTION, priv);
            }

            return ht;
        }

        /// <summary>
        /// Builds a bare-key table using the same clamp and enum mapping as
        /// ConvertToDiscoveryAttributes. Its keys match those the constructor reads, so the result
        /// can be passed back to rebuild an instance. Network id, netmask and ranges are not
        /// written, so they come back null.
        /// </summary>
        public Hashtable ConvertToHashtable()
        {
            Hashtable ht = new Hashtable();

            if (_snmpVersion <= 0 || _snmpVersion > 3)
            {
                _snmpVersion = 1;
            }

            SnmpWrapper.ProtocolVersion version;
            if (_snmpVersion == 1)
            {
                version = SnmpWrapper.ProtocolVersion.SNMP_VERSION_V2c;
            }
            else
            {
                version = SnmpWrapper.ProtocolVersion.SNMP_VERSION_V3;
            }

            ht.Add(SnmpDiscoveryInfo.SNMP_VERSION, version);
            ht.Add(SnmpDiscoveryInfo.SNMP_ADDRESS, _address);
            ht.Add(SnmpDiscoveryInfo.SNMP_PORT, _port);
            // Example: a Timeout of 5000 gives 5 here, and passing the table back to the
            // constructor turns it into 5000 again.
            ht.Add(SnmpDiscoveryInfo.SNMP_TIMEOUT, _timeout / 1000);
            ht.Add(SnmpDiscoveryInfo.SNMP_RETRIES, _retry);

            if (_snmpVersion == 1)
            {
                ht.Add(SnmpDiscoveryInfo.SNMP_READ_COMMUNITY, _readCommunity);
                ht.Add(SnmpDiscoveryInfo.SNMP_WRITE_COMMUNITY, _writeCommunity);
            }
            else if (_snmpVersion == 3)
            {
                ht.Add(SnmpDiscoveryInfo.SNMP_V3_USER, _userName);
                ht.Add(SnmpDiscoveryInfo.SNMP_V3_PASSWORD, _userPassword);

                SnmpWrapper.SecLevel level;
                if (_securityLevel == 1)
                {
                    level = SnmpWrapper.SecLevel.noAuthNoPriv;
                }
                else if (_securityLevel == 2)
                {
                    level = SnmpWrapper.SecLevel.authNoPriv;
                }
                else
                {
                    level = SnmpWrapper.SecLevel.authPriv;
                }
                ht.Add(SnmpDiscoveryInfo.SNMP_V3_LEVEL, level);

                SnmpWrapper.AuthProtocol auth;
                if (_hash.Equals("MD5"))
                {
                    auth = SnmpWrapper.AuthProtocol.MD5;
                }
                else
                {
                    auth = SnmpWrapper.AuthProtocol.SHA; // currently system allows MD5 or SHA only
                }
                ht.Add(SnmpDiscoveryInfo.SNMP_V3_HASH, auth);

                SnmpWrapper.PrivProtocol priv;
                if (_encryption.Equals("AES"))
                {
                    priv = SnmpWrapper.PrivProtocol.S_AES_128;
                }
                else
                {
                    priv = SnmpWrapper.PrivProtocol.S_DES;
                }
                ht.Add(SnmpDiscoveryInfo.SNMP_V3_ENCRYPTION, priv);
            }

            return ht;
        }
    }
}
