using System;
using System.Net;
using System.Text;
using Fenvevo.Core.Adaptors.Snmp.SnmpWrapper;

namespace Fenvevo.Core.Adaptors.Snmp
{
	/// <summary>
	/// One SNMP value, of any type: Type is the ASN.1 tag, Num the integer, Octet the raw bytes
	/// and InetAddress the IP address of an IpAddress value.
	/// </summary>
	public class SnmpValue
	{
		public const int INTEGER   = 2;
		public const int BITSTRING = 3;
		public const int OCTET     = 4;
		public const int IPADDRESS = 64;

		private string text;

		public SnmpValue()
		{
		}

		internal SnmpValue(Variable variable)
		{
			Type = (int)variable.Type;
			Num = variable.IntegerValue;
			Octet = variable.ValueAsByteArray;
			if (Type == IPADDRESS && Octet.Length == 4)
			{
				InetAddress = new IPAddress(Octet);
			}
			text = variable.StringValue;
		}

		public int Type { get; set; }

		public int Num { get; set; }

		public IPAddress InetAddress { get; set; }

		public byte[] Octet { get; set; }

		/// <summary>
		/// The bytes as two-digit upper-case hex joined by the separator, e.g. "00:C0:EE:01:02:03".
		/// </summary>
		public string ToHexString(char separator)
		{
			if (Octet == null)
			{
				return null;
			}
			return BitConverter.ToString(Octet).Replace('-', separator);
		}

		/// <summary>
		/// An octet string as text, an integer or IP address as its number or address, any other
		/// type as the library prints it.
		/// </summary>
		public override string ToString()
		{
			switch (Type)
			{
				case OCTET:
					return Octet == null ? null : Encoding.UTF8.GetString(Octet);
				case INTEGER:
					return Num.ToString();
				case IPADDRESS:
					return InetAddress == null ? null : InetAddress.ToString();
				default:
					return text;
			}
		}
	}
}
