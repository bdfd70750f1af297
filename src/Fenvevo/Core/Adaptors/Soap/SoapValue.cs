using System;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Parameter value of a dynamically invoked service method, with the type the method declares.
	/// </summary>
	public class SoapValue
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="type">Parameter type</param>
		/// <param name="value">Parameter value</param>
		public SoapValue(Type type, object value)
		{
			this.Type = type;
			this.Value = value;
		}

		/// <summary>
		/// Parameter type
		/// </summary>
		public Type Type { get; private set; }

		/// <summary>
		/// Parameter value
		/// </summary>
		public object Value { get; private set; }
	}
}
