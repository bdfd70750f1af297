// Callers outside this folder name the wrapper's enums as SnmpWrapper.X next to "using Fenvevo.Core.Adaptors.Snmp;".
global using SnmpWrapper = Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

using System;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    /// <summary>
    /// The native Net-SNMP library: its constants, the structures it hands back and the functions
    /// the wrapper calls. "netsnmp.dll" is the library's Windows name; on Linux the application's
    /// config maps it with a Mono dllmap to libnetsnmp.so.40 (Net-SNMP 5.9, LP64 layouts).
    /// </summary>
    public static class NetSnmp
    {
        private const string Library = "netsnmp.dll";

        public const int SNMP_VERSION_1 = 0;
        public const int SNMP_VERSION_2c = 1;
        public const int SNMP_VERSION_2u = 2;
        public const int SNMP_VERSION_3 = 3;

        public const int SNMP_MSG_GET = 0xA0;
        public const int SNMP_MSG_GETNEXT = 0xA1;
        public const int SNMP_MSG_RESPONSE = 0xA2;
        public const int SNMP_MSG_SET = 0xA3;

        /// <summary>
        /// Size of the scratch buffers the wrapper prints OIDs and values into.
        /// </summary>
        public const int BUFFER_SIZE = 1024;
        public const int MAX_OID_LEN = 128;

        public const int NETSNMP_CALLBACK_OP_RECEIVED_MESSAGE = 1;
        public const int NETSNMP_DS_LIBRARY_ID = 0;
        public const int NETSNMP_DS_LIB_OID_OUTPUT_FORMAT = 4;
        public const int NETSNMP_DS_LIB_QUICKPRINT = 13;
        public const int NETSNMP_OID_OUTPUT_NUMERIC = 4;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int netsnmp_callback(int operation, IntPtr session, int reqid, IntPtr pdu, IntPtr magic);

        /// <summary>
        /// The UDP transport data of a received PDU: the remote and local address unions
        /// (sockaddr_in6 sized) and the interface index, 60 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 60)]
        public struct netsnmp_udp_addr_pair
        {
            public sockaddr_in remote_addr;
        }

        [StructLayout(LayoutKind.Sequential, Size = 16)]
        public struct sockaddr_in
        {
            public ushort sin_family;
            public ushort sin_port;
            public in_addr sin_addr;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct in_addr
        {
            public uint sin_addr;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct sockaddr_in6
        {
            public ushort sin6_family;
            public ushort sin6_port;
            public uint sin6_flowinfo;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] sin6_addr;
            public uint sin6_scope_id;
        }

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void init_snmp(string type);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_shutdown(string type);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void init_mib();

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr read_mib(string filename);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int winsock_startup();

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void winsock_cleanup();

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int netsnmp_ds_get_boolean(int storeid, int which);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int netsnmp_ds_set_boolean(int storeid, int which, int value);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int netsnmp_ds_set_int(int storeid, int which, int value);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr netsnmp_malloc(IntPtr size);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void netsnmp_free(IntPtr ptr);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_sess_init(IntPtr session);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr snmp_sess_open(IntPtr session);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr snmp_sess_session(IntPtr sessp);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snmp_sess_close(IntPtr sessp);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_error(IntPtr session, IntPtr p_errno, IntPtr p_snmp_errno, IntPtr p_str);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_sess_error(IntPtr sessp, IntPtr p_errno, IntPtr p_snmp_errno, IntPtr p_str);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snmp_sess_synch_response(IntPtr sessp, IntPtr pdu, IntPtr response);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snmp_sess_async_send(IntPtr sessp, IntPtr pdu, netsnmp_callback callback, IntPtr cb_data);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snmp_sess_select_info(IntPtr sessp, IntPtr numfds, IntPtr fdset, IntPtr timeout, IntPtr block);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snmp_sess_read(IntPtr sessp, IntPtr fdset);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_sess_timeout(IntPtr sessp);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr snmp_pdu_create(int command);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr snmp_pdu_add_variable(IntPtr pdu, IntPtr name, IntPtr name_length, byte type, IntPtr value, IntPtr len);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern void snmp_free_pdu(IntPtr pdu);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int read_objid(string input, IntPtr output, IntPtr out_len);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snprint_objid(IntPtr buf, IntPtr buf_len, IntPtr objid, IntPtr objidlen);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int snprint_value(IntPtr buf, IntPtr buf_len, IntPtr objid, IntPtr objidlen, IntPtr variable);

        [DllImport(Library, CallingConvention = CallingConvention.Cdecl)]
        public static extern int generate_Ku(IntPtr hashtype, uint hashtype_len, IntPtr passphrase, IntPtr pplen, IntPtr Ku, IntPtr kulen);
    }

    /// <summary>
    /// Mirrors struct snmp_session field for field; snmp_sess_init writes the whole native size.
    /// long and size_t are 8 bytes on LP64 Linux (x86-64, arm64).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct snmp_session
    {
        internal long version;
        internal int retries;
        internal long timeout; /* microseconds until the first timeout */
        internal ulong flags;
        internal IntPtr subsession;
        internal IntPtr next;
        internal IntPtr peername;
        internal ushort remote_port;
        internal IntPtr localname;
        internal ushort local_port;
        internal IntPtr authenticator;
        internal NetSnmp.netsnmp_callback callback;
        internal IntPtr callback_magic;
        internal int s_errno;
        internal int s_snmp_errno;
        internal long sessid;
        internal IntPtr community;
        internal IntPtr community_len;
        internal IntPtr rcvMsgMaxSize;
        internal IntPtr sndMsgMaxSize;
        internal byte isAuthoritative;
        internal IntPtr contextEngineID;
        internal IntPtr contextEngineIDLen;
        internal uint engineBoots;
        internal uint engineTime;
        internal IntPtr contextName;
        internal IntPtr contextNameLen;
        internal IntPtr securityEngineID;
        internal IntPtr securityEngineIDLen;
        internal IntPtr securityName;
        internal IntPtr securityNameLen;
        internal IntPtr securityAuthProto;
        internal IntPtr securityAuthProtoLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        internal byte[] securityAuthKey;
        internal IntPtr securityAuthKeyLen;
        internal IntPtr securityAuthLocalKey;
        internal IntPtr securityAuthLocalKeyLen;
        internal IntPtr securityPrivProto;
        internal IntPtr securityPrivProtoLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        internal byte[] securityPrivKey;
        internal IntPtr securityPrivKeyLen;
        internal IntPtr securityPrivLocalKey;
        internal IntPtr securityPrivLocalKeyLen;
        internal int securityModel;
        internal int securityLevel;
        internal IntPtr paramName;
        internal IntPtr trap_stats;
        internal IntPtr securityInfo;
        internal IntPtr transport_configuration;
        internal IntPtr myvoid;
    }

    /// <summary>
    /// The leading fields of struct variable_list, as far as the wrapper reads them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct variable_list
    {
        internal IntPtr next_variable;
        internal IntPtr name;
        internal IntPtr name_length;
        internal byte type;
        internal netsnmp_vardata val;
        internal IntPtr val_len;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct timeval
    {
        internal long tv_sec;
        internal long tv_usec;
    }

    /// <summary>
    /// Synchronous request results of snmp_sess_synch_response.
    /// </summary>
    public enum SnmpSync : int
    {
        STAT_SUCCESS = 0,
        STAT_ERROR = 1,
        STAT_TIMEOUT = 2
    }

    public class SnmpException : Exception
    {
        public SnmpException(string message) : base(message)
        {
        }
    }

    public class OpenSessionException : Exception
    {
        public OpenSessionException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// A MIB tree that read_mib parsed; the tree stays owned by the library.
    /// </summary>
    public class MibTree
    {
        private IntPtr _tree;

        internal MibTree(IntPtr tree)
        {
            _tree = tree;
        }
    }
}
