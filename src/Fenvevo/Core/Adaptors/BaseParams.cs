/*
 * Holds a device address; the constructor throws ArgumentException on null or an empty string, so
 * every instance starts with a non-empty address.
 */
using System;

namespace Fenvevo.Core.Adaptors
{
	public class BaseParams
	{
		System.String address = "127.0.0.1";
		public BaseParams(System.String address)
		{
			if (address == null || address.Equals(System.String.Empty))
			{
				throw new System.ArgumentException("Address field cannot be null or empty.");
			}
			this.address = address;
		}

		public System.String Address
		{
			set { this.address = value; }
			get { return this.address; }
		}
	}
}
