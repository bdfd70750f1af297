using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
    /// <summary>
    /// An SNMP PDU: the managed copy of a native PDU and its variables.
    /// </summary>
    public class Pdu
    {
        internal snmp_pdu _pdu;
        protected List<Variable> _variables = new List<Variable>();

        public Pdu()
        {
        }

        /// <summary>
        /// Copies a native PDU and its variable list; a null pointer gives an empty PDU.
        /// </summary>
        internal Pdu(IntPtr pPDU)
        {
            if (pPDU == IntPtr.Zero)
            {
                return;
            }
            _pdu = (snmp_pdu) Marshal.PtrToStructure(pPDU, typeof(snmp_pdu));
            for (IntPtr var = _pdu.variables; var != IntPtr.Zero;
                 var = ((variable_list) Marshal.PtrToStructure(var, typeof(variable_list))).next_variable)
            {
                _variables.Add(new Variable(var));
            }
        }

        /// <summary>
        /// The variables in PDU order.
        /// </summary>
        public List<Variable> Variables
        {
            get { return _variables; }
        }

        /// <summary>
        /// Builds a native PDU of this command with every variable; the library frees it once sent.
        /// </summary>
        /// <exception cref="SnmpException">A variable name is not an OID.</exception>
        internal IntPtr toNative()
        {
            IntPtr pdu = NetSnmp.snmp_pdu_create(_pdu.command);
            // oid is an unsigned long: pointer-sized on the LP64 platforms.
            IntPtr name = Marshal.AllocHGlobal(NetSnmp.MAX_OID_LEN * IntPtr.Size);
            IntPtr length = Marshal.AllocHGlobal(IntPtr.Size);
            try
            {
                foreach (Variable variable in _variables)
                {
                    Marshal.WriteIntPtr(length, (IntPtr) NetSnmp.MAX_OID_LEN);
                    if (NetSnmp.read_objid(variable.Name, name, length) == 0)
                    {
                        NetSnmp.snmp_free_pdu(pdu);
                        throw new SnmpException("Invalid object identifier: " + variable.Name);
                    }
                    IntPtr value = IntPtr.Zero;
                    uint size = variable.getValueBuffer(ref value);
                    NetSnmp.snmp_pdu_add_variable(pdu, name, Marshal.ReadIntPtr(length), (byte) variable.Type, value, (IntPtr) size);
                    if (value != IntPtr.Zero)
                    {
                        NetSnmp.netsnmp_free(value);
                    }
                }
            }
            finally
            {
                Marshal.FreeHGlobal(name);
                Marshal.FreeHGlobal(length);
            }
            return pdu;
        }
    }

    /// <summary>
    /// A request PDU: its command and the OIDs, or the variables of a SET.
    /// </summary>
    public class Message : Pdu
    {
        public Message(Command operation)
        {
            Operation = operation;
        }

        public Command Operation
        {
            get { return (Command) _pdu.command; }
            set { _pdu.command = (int) value; }
        }

        /// <summary>
        /// Replaces the variables with one NULL-valued variable per OID, as GET and GETNEXT send them.
        /// </summary>
        public string[] OIDs
        {
            set
            {
                _variables.Clear();
                foreach (string oid in value)
                {
                    _variables.Add(new Variable(oid));
                }
            }
        }
    }
}
