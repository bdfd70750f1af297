using System;
using System.Net;
using System.Runtime.InteropServices;

namespace Fenvevo.Core.Adaptors.Snmp.SnmpWrapper
{
	/// <summary>
	/// Response of PDU.
	/// </summary>
	public class Response : Pdu
	{
		/// <summary>
		/// Indexed by SNMP error-status value, so the order must match the status codes.
		/// MAX_SNMP_ERR (18) is the last valid index.
		/// </summary>
		string[] SnmpErrorStrings = new string[] {
													 "(noError) No Error",
													 "(tooBig) Response message would have been too large.",
													 "(noSuchName) There is no such variable name in this MIB.",
													 "(badValue) The value given has the wrong type or length.",
													 "(readOnly) The two parties used do not have access to use the specified SNMP PDU.",
													 "(genError) A general failure occured",
													 "noAccess",
													 "wrongType (The set datatype does not match the data type the agent expects)",
													 "wrongLength (The set value has an illegal length from what the agent expects)",
													 "wrongEncoding",
													 "wrongValue (The set value is illegal or unsupported in some way)",
													 "noCreation (That table does not support row creation or that object can not ever be created)",
													 "inconsistentValue (The set value is illegal or unsupported in some way)",
													 "resourceUnavailable (This is likely a out-of-memory failure within the agent)",
													 "commitFailed",
													 "undoFailed",
													 "authorizationError (access denied to that object)",
													 "notWritable (That object does not support modification)",
													 "inconsistentName (That object can not currently be created)"
												 };

		int _errorCode;
		OperationStatus _status;
		string _errorMessage;
		string _message;
		IPAddress remoteAddress;
		private int SNMP_ERR_NOERROR = 0; // for quick access of the value
		private int MAX_SNMP_ERR = 18;

		/// <summary>
		/// Only for SWIG.
		/// </summary>
		/// <param name="errorCode"></param>
		internal Response(int errorCode)
		{
			this._errorCode = errorCode;
			this._errorMessage = "";
			this._message = "";
		}

		/// <summary>
		/// Create a Response object - only for SWIG
		/// </summary>
		/// <param name="errorCode">Error status.</param>
		/// <param name="message">Error message.</param>
		internal Response(int errorCode, string message)
			: this(errorCode)
		{
			// A zero code keeps the text as the normal message, and any other code keeps it as the
			// error message, which is where ToString reads it from.
			if (this._errorCode == 0)
				this._message = message;
			else
				this._errorMessage = message;
		}

		/// <summary>
		/// Create a Response object - only for SWIG
		/// </summary>
		/// <param name="pPDU">SNMP PDU pointer.</param>
		internal Response(IntPtr pPDU)
			: base(pPDU)
		{
			// A null reply pointer is reported as code -1 with a fixed message. The remote address
			// and variables are then left unread.
			if (pPDU == IntPtr.Zero)
			{
				this._errorCode = -1;
				this._errorMessage = "Response packet is empty.";
				this._message = "";
				return;
			}

			// The native struct is read here and read again below. Both reads copy the same
			// memory.
			this._errorCode = Convert.ToInt32(((snmp_pdu)Marshal.PtrToStructure(pPDU, typeof(snmp_pdu))).errstat);
			this._errorMessage = "";
			this._message = "";

			// Get the remote address
			snmp_pdu p = (snmp_pdu)Marshal.PtrToStructure(pPDU, typeof(snmp_pdu));
			if (p.transport_data != IntPtr.Zero)
			{
				// The kind of address is known only from the byte length of transport_data. An
				// IPv4 pair or an IPv6 sockaddr is decoded, and any other length leaves
				// RemoteAddress null.
				if (p.transport_data_length == Marshal.SizeOf(typeof(NetSnmp.netsnmp_udp_addr_pair)))
				{
					NetSnmp.netsnmp_udp_addr_pair addr = (NetSnmp.netsnmp_udp_addr_pair)Marshal.PtrToStructure(p.transport_data, typeof(NetSnmp.netsnmp_udp_addr_pair));
					this.remoteAddress = new IPAddress(addr.remote_addr.sin_addr.sin_addr);
				}
				else if (p.transport_data_length == Marshal.SizeOf(typeof(NetSnmp.sockaddr_in6)))
				{
					NetSnmp.sockaddr_in6 addr6 = (NetSnmp.sockaddr_in6)Marshal.PtrToStructure(p.transport_data, typeof(NetSnmp.sockaddr_in6));
					this.remoteAddress = new IPAddress(addr6.sin6_addr, addr6.sin6_scope_id);
				}
			}

			if (p.errstat != 0)
			{
				// Response is error packet.
				this._status = OperationStatus.Error;

				// Error message.
				this._errorMessage = "Error in packet. Reason: ";
				this._errorMessage += this.SnmpErrstring((int)p.errstat);

				if (p.errindex != 0)
				{
					// Error in variable.
					IntPtr var = p.variables;
					// errindex is 1-based, so the walk starts at 1 and stops on the variable it
					// names. If the list ends first, var is zero and the failed object is left out
					// of the message.
					for (int i = 1; var != IntPtr.Zero && i != p.errindex; i++)
					{
						var v1 = (variable_list)Marshal.PtrToStructure(var, typeof(variable_list));
						var = v1.next_variable;
					}

					if (var != IntPtr.Zero)
					{
						/* get the name of the offending variable, if it ends up being 0
						 * then we know that we are using an agent that doesn't give
						 * the variable that erred out */
						variable_list v = (variable_list)Marshal.PtrToStructure(var, typeof(variable_list));
						// The last byte is zeroed after printing so the buffer always ends the
						// string, even if the OID text was cut short.
						IntPtr variableBuf = NetSnmp.netsnmp_malloc(new IntPtr(NetSnmp.BUFFER_SIZE));
						NetSnmp.snprint_objid(variableBuf, new IntPtr(NetSnmp.BUFFER_SIZE - 1), v.name, v.name_length);
						Marshal.WriteByte(variableBuf, (int)NetSnmp.BUFFER_SIZE - 1, 0);
						this._errorMessage += "\nFailed object: " + Marshal.PtrToStringAnsi(variableBuf);
						NetSnmp.netsnmp_free(variableBuf);
					}
				}
			}
			else
			{
				// Check the variables for noSuchObject or noSuchInstance
				int i = 0;
				foreach (Variable vt in this._variables)
				{
					// The agent sends noSuchObject and noSuchInstance as variable types in a reply
					// whose errstat is zero. Each hit turns the response into an error with code
					// -2, and its text is added to the message.
					if (vt.Type.Equals(VariableType.TNoSuchInstance) || vt.Type.Equals(VariableType.TNoSuchObject))
					{
						this._status = OperationStatus.Error;
						this._errorCode = -2;
						this._pdu.errstat = -2;
						// This index is stored 1-based, like the agent's errindex. Only the
						// first missing variable is recorded, because later ones see a non-zero
						// errindex.
						if (this._pdu.errindex == 0)
							this._pdu.errindex = i + 1;

						// The prefix is written once, and the texts of any later missing variables
						// are appended after it.
						if (!this._errorMessage.StartsWith("Error in packet"))
							this._errorMessage = "Error in packet. Reason: ";

						this._errorMessage += vt.StringValue;
					}
					i++;
				}
			}
		}

		/// <summary>
		/// Text description of response.
		/// </summary>
		/// <returns>Text description.</returns>
		public override string ToString()
		{
			// The error text is shown only when the code is non-zero. A failure found after
			// construction therefore has to set the code as well as the message.
			if (this._errorCode == 0)
				return this._message;
			else
				return "Error: " + this._errorMessage;
		}

		private string SnmpErrstring(int errorStat)
		{
			// Codes outside 0..18 map to "Unknown Error". This includes the -2 set for
			// noSuchObject replies, so the bounds check guards the array read.
			if (errorStat > this.MAX_SNMP_ERR || errorStat < this.SNMP_ERR_NOERROR)
				return "Unknown Error";
			else
				return this.SnmpErrorStrings[errorStat];
		}

		/// <summary>
		/// Error message.
		/// </summary>
		public string ErrorMessage
		{
			get { return this._errorMessage; }
			set { this._errorMessage = value; }
		}

		/// <summary>
		/// Message.
		/// </summary>
		public string Message
		{
			get { return this._message; }
			set { this._message = value; }
		}

		/// <summary>
		/// Get and set the status.
		/// </summary>
		public OperationStatus Status
		{
			get { return this._status; }
			set { this._status = value; }
		}

		/// <summary>
		/// gets a value indicating that this response was successful i.e. no errors
		/// </summary>
		public bool IsSuccessful
		{
			// Codes -1 and -2 from this class count as failures, just like agent error codes.
			get { return this._errorCode == 0; }
		}

		/// <summary>
		/// get the IP address of the remote host that sent this response
		/// </summary>
		public IPAddress RemoteAddress
		{
			get { return this.remoteAddress; }
		}

		/// <summary>
		/// Gets the Variable that was associated with the error.
		/// </summary>
		/// <returns>Error Variable index</returns>
		public int getErrorIndex()
		{
			return (int)this._pdu.errindex;
		}

		/// <summary>
		/// Gets the Request ID.
		/// </summary>
		/// <returns>Request ID</returns>
		public int getRequestID()
		{
			return (int)this._pdu.reqid;
		}

		/// <summary>
		/// Gets the Error status.
		/// </summary>
		/// <returns>Error status</returns>
		public int getErrorStatus()
		{
			return (int)this._pdu.errstat;
		}
	}

	/// <summary>
	/// Key class for internal use in Listener.
	/// </summary>
	internal class ListenerKey
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="session">Session.</param>
		/// <param name="requestId">Request ID.</param>
		public ListenerKey(Session session, int requestId)
		{
			this.session = session;
			this.requestId = requestId;
		}

		/// <summary>
		/// Session - it is constructed from target, community and SNMP version.
		/// </summary>
		public Session Session
		{
			get { return this.session; }
			set { this.session = value; }
		}

		/// <summary>
		/// Request ID.
		/// </summary>
		public int RequestId
		{
			get { return this.requestId; }
			set { this.requestId = value; }
		}

		/// <summary>
		/// Hash code.
		/// </summary>
		/// <returns>Hash code as int.</returns>
		public override int GetHashCode()
		{
			// With no session the hash is just the request id. Equals still calls session.Equals,
			// so comparing a key with a null session throws.
			if (this.session == null)
				return this.requestId;
			// Equal keys must give equal hashes. Changing Session or RequestId while a key sits in
			// a hashed collection makes it impossible to find.
			return this.session.GetHashCode() + this.requestId;
		}

		/// <summary>
		/// Is object equal.
		/// </summary>
		/// <param name="obj">Other object.</param>
		/// <returns>True if equal.</returns>
		public override bool Equals(object obj)
		{
			ListenerKey key = obj as ListenerKey;
			return key != null && this.session.Equals(key.Session) && this.requestId.Equals(key.RequestId);
		}

		private Session session;
		private int requestId;
	}

}
