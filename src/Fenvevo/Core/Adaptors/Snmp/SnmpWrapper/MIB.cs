using System;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    /// <summary>
    /// Defines the type of MIB tree elements, these represent the same types in the MIB file (with removal of duplicates). 
    /// </summary>
    public enum MibType
    {
      /// <summary>
      /// The values must match the native MIB type codes. Gaps such as 17 to 19 are unused.
      /// </summary>
      OTHER = 0 // Other types not otherwise defined.
      , OBJID = 1 // OID.
      , OCTETSTR = 2 // Octet String.
      , INTEGER = 3 // Integer32, INTEGER.
      , NETADDR = 4
      , IPADDR = 5 // IpAddress.
      , COUNTER = 6 // Counter32.
      , GAUGE = 7 // Gauge32.
      , TIMETICKS = 8 // TimeTicks.
      , OPAQUE = 9 // Opaque.
      , NULL = 10 // Null.
      , COUNTER64 = 11 // Counter64.
      , BITSTRING = 12 // Bits.
      , NSAPADDRESS = 13 // NsapAddress.
      , UINTEGER = 14 // UInteger32.
      , UNSIGNED32 = 15
      , INTEGER32 = 16
      , TRAPTYPE = 20 // TRAP-TYPE. This is obsolete in v2 and above.
      , NOTIFTYPE = 21 // NOTIFICATION-TYPE.
      , OBJGROUP = 22 // OBJECT-GROUP.
      , NOTIFGROUP = 23 // NOTIFICATION-GROUP.
      , MODID = 24 // MODULE-IDENTITY (module: identifies the module identity).
      , AGENTCAP = 25 // AGENT-CAPABILITIES.
      , MODCOMP = 26 // MODULE-COMPLIANCE.
      , OBJIDENTITY = 27 // OBJECT-IDENTITY.
    }

    /// <summary>
    /// Defines the accessibility of a MIB tree element.
    /// </summary>
    public enum MibAccess
    {
      /// <summary>
      /// The values are native parser codes rather than sequential numbers, so they must not be
      /// renumbered.
      /// </summary>
      UNDEFINED = 0 // Undefined/no information. Default.
      , NOACCESS = 21 // Not accessible.
      , READONLY = 18 // Read only.
      , WRITEONLY = 20 // Write access, possible unused/deprecated by RFC.
      , READWRITE = 19 // Read and write access.
      , NOTIFY = 67 // Object used for notifications (traps), not accessible but has special meaning.
      , CREATE = 48 // Defines a row in a table which can be created with SNMP calls, typically used in conjunction with rowstatus.
    }

    /// <summary>
    /// Defines the compliance status of MIB tree elements.
    /// </summary>
    public enum MibStatus
    {
      UNDEFINED = 0 // Undefined/no information. Default.
      , MANDATORY = 23 // Mandatory.
      , OPTIONAL = 24 // Optional.
      , OBSOLETE = 25 // Deprecated and no longer of any meaning.
      , DEPRECATED = 39 // Deprecated.
      , CURRENT = 57 // Current.
    }
}
