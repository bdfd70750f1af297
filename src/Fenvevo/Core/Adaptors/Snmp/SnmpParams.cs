using System;
using System.Collections;

namespace Fenvevo.Core.Adaptors.Snmp
{
	/// <summary>
	/// Device SNMP parameters holder: the SNMP entries of a target info table, which SnmpTarget
	/// reads back.
	/// </summary>
	public class SnmpParams : BaseParams
	{
		private Hashtable snmpInfo = new Hashtable();

		public SnmpParams(String address) : base(address)
		{
		}

		/// <summary>
		/// Keeps the "snmp-*" and "receive-buffer-size" entries of the table.
		/// </summary>
		public SnmpParams(Hashtable targetinfo) : base((string)targetinfo["address"])
		{
			foreach (DictionaryEntry entry in targetinfo)
			{
				string key = entry.Key as string;
				if (key != null && (key.StartsWith("snmp-") || key.Equals(SnmpTarget.SNMP_BUFFER_SIZE)))
				{
					snmpInfo[key] = entry.Value;
				}
			}
		}

		/// <summary>
		/// Appends the address and the SNMP entries to the given table, so that an SnmpTarget can
		/// be built from it.
		/// </summary>
		public Hashtable ToHashtable(Hashtable otherParams)
		{
			foreach (DictionaryEntry entry in snmpInfo)
			{
				otherParams[entry.Key] = entry.Value;
			}
			otherParams["address"] = Address;
			return otherParams;
		}
	}
}
