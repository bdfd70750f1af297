using System;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
  /// <summary>
  /// Mirrors the native PDU layout field for field. Adding, removing or reordering fields breaks
  /// PtrToStructure.
  /// </summary>
  [StructLayout( LayoutKind.Sequential )]
  internal struct snmp_pdu
  {
    internal long version;
    internal int command; /* Type of this PDU */
    internal long reqid; /* Request id - note: not incremented on retries */
    internal long msgid; /* Message id for V3 messages note: incremented for each retry */
    internal long transid; /* Unique ID for incoming transactions */
    internal long sessid; /* Session id for AgentX messages */
    internal long errstat; /* Error status (non_repeaters in GetBulk) */
    internal long errindex; /* Error index (max_repetitions in GetBulk) */
    internal ulong time; /* Uptime */
    internal ulong flags;
    internal int securityModel;
    internal int securityLevel; /* noAuthNoPriv, authNoPriv, authPriv */
    internal int msgParseModel;
    internal long msgMaxSize; /* Net-SNMP 5.8 and later */

    internal IntPtr transport_data; /* Opaque pointer for storing data to be used by the
  * 				  * transport domain.  For example, the IPv4 domain will
  * 				  * store the source IPv4 address here, for use in the
  * 				  * checking for allowed addresses and address
  * 				  * re-writing. */
    internal int transport_data_length; /* Tells the length of the data pointed to by the
  * 				  * opaque pointer transport_data. */
    internal IntPtr tDomain;
    internal IntPtr tDomainLen;
    internal IntPtr variables;

    /** SNMPv1 & SNMPv2c fields */
    internal IntPtr community; /* Community for outgoing requests. */
    internal IntPtr community_len; /* Length of community name. */

    /** Trap information */
    internal IntPtr enterprise; /* System Object Identifier */
    internal IntPtr enterprise_length; /* Length of enterprise */
    internal long trap_type; /* trap type */
    internal long specific_type; /* specific type */
    /// <summary>
    /// Holds exactly 4 bytes, an IPv4 agent address.
    /// </summary>
    [MarshalAs( UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1 )]
    internal byte[] agent_addr; /* Address of the sending agent */

    /** SNMPv3 Fields for Discovery. */
    internal IntPtr contextEngineID;
    internal IntPtr contextEngineIDLen;
    internal IntPtr contextName;
    internal IntPtr contextNameLen;
    internal IntPtr securityEngineID;
    internal IntPtr securityEngineIDLen;
    internal IntPtr securityName;
    internal IntPtr securityNameLen;

    /** message priority: 0 = highest, 10 = lowest, default = 1 */
    internal int priority;

    /** range subid: <= 0 = off, default = 0 */
    internal int range_subid;

    /** callback to free securityStateRef if not handled internally */
    internal IntPtr securityStateRef;
  }

  [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
  internal delegate void printerFunc( IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5 );

  [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
  internal delegate int printomatFunc( IntPtr p1, IntPtr p2, IntPtr p3, int i1, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7 );

  /// <summary>
  /// Mirrors the C union, so all members overlay offset 0 and only the one matching the variable
  /// type is valid.
  /// </summary>
  [StructLayout( LayoutKind.Explicit )]
  internal struct netsnmp_vardata
  {
    [FieldOffset( 0 )]
    public IntPtr integer;

    [FieldOffset( 0 )]
    public IntPtr str;

    [FieldOffset( 0 )]
    public IntPtr objid;

    [FieldOffset( 0 )]
    public IntPtr bitstring;

    [FieldOffset( 0 )]
    public IntPtr counter64;

    [FieldOffset( 0 )]
    public IntPtr floatVal;

    [FieldOffset( 0 )]
    public IntPtr doubleVal;
  }

  [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
  public delegate IntPtr authentiFunc( IntPtr p1, IntPtr p2, IntPtr p3, IntPtr ul );

  [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
  public delegate void freeCallback( IntPtr p );

  /// <summary>
  /// Mirrors the Winsock fd_set with 64 socket slots. fd_count says how many of them are in use.
  /// </summary>
  [StructLayout( LayoutKind.Sequential )]
  struct fd_set
  {
    internal uint fd_count;

    [MarshalAs( UnmanagedType.ByValArray, SizeConst = 64, ArraySubType = UnmanagedType.LPStruct )]
    internal IntPtr[] fd_array;
  };
}
