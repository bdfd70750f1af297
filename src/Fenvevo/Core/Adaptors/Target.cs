using System;
using System.Collections;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Net;

namespace Fenvevo.Core.Adaptors
{
	/// <summary>
	/// This class represents any target network device.
	/// </summary>
	[Serializable]
	public class Target : ICloneable
	{
		/// <summary>
		/// The address of the target.
		/// </summary>
		protected IPAddress address;

		/// <summary>
		/// Designates the subnet the address belongs to.
		/// </summary>
		protected String netmask;

		/// <summary>
		/// The domain in which this device is present. e.g. www.google.com
		/// </summary>
		protected String domain;

        /// <summary>
		/// Gets the host address.
		/// </summary>
		public virtual String HostAddress
		{
			get { return address.ToString(); }
		}

		/// <summary>
		/// Gets or sets the netmask.
		/// </summary>
		public virtual String Netmask
		{
			get { return netmask; }
			set { this.netmask = value; }
		}

		/// <summary>
		/// Gets or sets the domain.
		/// </summary>
		public virtual String Domain
		{
			get { return domain; }
			set { this.domain = value; }
		}

		/// <summary>
		/// Gets the inet address.
		/// </summary>
		/// This is the address of the target.
		public virtual IPAddress InetAddress
		{
			get { return address; }
		}

		/// <summary>
		/// Constructor that accepts targetInfo as a parameter.
		/// </summary>
		/// <param name="targetinfo"></param>
		public Target(Hashtable targetinfo)
		{
			if (targetinfo == null)
			{
				throw new ArgumentException("targetinfo parameter is null.");
			}

			String adr = (String) targetinfo["address"];

			if (adr == null)
			{
				throw new ArgumentException("address is null.");
			}
			address = System.Net.IPAddress.Parse(adr);
			netmask = (String) targetinfo["netmask"];
			domain = (String) targetinfo["domain"];
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Target()
		{
			// Defaults to the loopback address, so HostAddress always has a value.
			this.address = System.Net.IPAddress.Parse("127.0.0.1");
		}

		/// <summary>
		/// Sets this target address.
		/// </summary>
		public void SetAddress(String host)
		{
			if (host == null)
			{
				throw new ArgumentException("Given host is null.");
			}
			this.address = System.Net.IPAddress.Parse(host);
		}

		/// <summary>
		/// Converts the current Target object to a hashtable.
		/// </summary>
		public virtual Hashtable ToHashtable()
		{
			// Keys match the ones the Hashtable constructor reads, so the table can rebuild an
			// equal Target. Null netmask or domain values are left out.
			Hashtable h = (Hashtable) System.Collections.Hashtable.Synchronized(new Hashtable());

			if (null != address)
			{
				h["address"] = this.address.ToString();

				if (null != domain)
				{
					h["domain"] = this.domain;
				}

				if (null != netmask)
				{
					h["netmask"] = this.netmask;
				}
			}

			return h;
		}

		/// <summary>
		/// Returns a copy of the extended object
		/// </summary>
		public object Clone()
		{
			// Clone as a MemoryStream
			MemoryStream ms = new MemoryStream();
			BinaryFormatter fmt = new BinaryFormatter();

			fmt.Serialize(ms, this);

			// Rewind to the start...
			ms.Position = 0;

			object obj = fmt.Deserialize(ms);
			ms.Close();

			return obj;
		}
	}
}
