using System;
using System.Collections.Generic;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors
{
	/// <summary>
	/// Holds the OID and var pairs to be sent with a request to a device.
	/// </summary>
	public class VarBinding
	{
		/// <summary>
		/// Collection of OIDs to be requested from a device
		/// </summary>
		private List<String> oids;

		/// <summary>
		/// Collection of vars to be sent to a device.
		/// </summary>
		private List<Object> vars;

		/// <summary>
		/// Collection of variable types for the vars to be sent to a device
		/// </summary>
		private List<VariableType> types;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public VarBinding()
		{
			oids = new List<String>();
			vars = new List<Object>();
			types = new List<VariableType>();
		}

		/// <summary>
		/// Gets the OIDs in this variable binding.
		/// </summary>
		public String[] Oids
		{
			// Each getter returns a copy, so changing the array does not change the binding.
			get { return oids.ToArray(); }
		}

		/// <summary>
		/// Gets the vars in this variable binding.
		/// </summary>
		public Object[] Vars
		{
			get { return vars.ToArray(); }
		}

		/// <summary>
		/// Retrieves the variable types
		/// </summary>
		public VariableType[] Types
		{
			get { return types.ToArray(); }
		}

		/// <summary>
		/// Sets the var for a certain OID
		/// </summary>
		/// <param name="oid">Target OID. This value must not be null.</param>
		/// <param name="var">The value to be sent to the assigned OID target.</param>
		public void BindValue(String oid, String var)
		{
			oids.Add(oid);
			vars.Add(var);
		}

		/// <summary>
		///	Sets the values for the particular given OIDs, each string from the var is bound to different OID.
		/// </summary>
		/// <param name="oid">flat array of each OID value to fill.</param>
		/// <param name="var">flat array of each var value to fill.</param>
		public void BindValues(String[] oid, String[] var)
		{
			// var must have at least as many items as oid, or an IndexOutOfRangeException is
			// thrown. Extra vars are ignored.
			int index = 0;
			foreach (String oidVal in oid)
			{
				BindValue(oidVal, var[index++]);
			}
		}

		/// <summary>
		///	Inserts the given OID and var plus its VariableType
		/// </summary>
		/// <param name="oid">Given OID value to bind to the var</param>
		/// <param name="var">Object value to send to device</param>
		/// <param name="type">VariableType of var to be sent</param>
		public void BindValue(String oid, Object var, VariableType type)
		{
			oids.Add(oid);
			vars.Add(var);
			types.Add(type);
		}

	}
}
