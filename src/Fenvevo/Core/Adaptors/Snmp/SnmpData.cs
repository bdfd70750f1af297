using System;
using System.Collections;
using System.Net;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors.Snmp
{
	/// <summary>
	/// The result of one SNMP request: its status and the variables of the reply (an empty list
	/// when no reply came).
	/// </summary>
	public class SnmpData
	{
		/// <summary>
		/// The reply's variables, as Variable objects in reply order.
		/// </summary>
		public IList vblist;

		private SnmpTarget target;
		private OperationStatus opStatus;

		public SnmpData(SnmpTarget target, Response response)
		{
			this.target = target;
			this.opStatus = response.Status;
			this.vblist = ArrayList.Adapter(response.Variables);
		}

		public OperationStatus OpStatus
		{
			get { return opStatus; }
		}

		public IList Vblist
		{
			get { return vblist; }
		}

		/// <summary>
		/// The address of the agent the request went to.
		/// </summary>
		public IPAddress RemoteAddress
		{
			get { return target.InetAddress; }
		}

		public string GetOid(int index)
		{
			return ((Variable)vblist[index]).Name;
		}

		public SnmpValue ToValue(int index)
		{
			return new SnmpValue((Variable)vblist[index]);
		}
	}
}
