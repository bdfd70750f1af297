using System;

namespace Fenvevo.Core.Security.Protection
{
	/// <summary>
	/// Exception which should be thrown in the <b>Protection</b> sub-system in case of error.
	/// </summary>
	public class ProtectionException : Exception 
	{
		/// <summary>
		/// Initializes a new instance of <see cref="ProtectionException"/> class.
		/// </summary>
		public ProtectionException() {}

		/// <summary>
		/// Initializes a new instance of <see cref="ProtectionException"/> class.
		/// </summary>
		/// <param name="message">Message explain the exception.</param>
		public ProtectionException(string message):base(message){}

		/// <summary>
		/// Initializes a new instance of <see cref="ProtectionException"/> class.
		/// </summary>
		/// <param name="message">Message explain the exception.</param>
		/// <param name="innerException">Inner exception.</param>
		public ProtectionException(string message, Exception innerException):base(message,innerException){}
	}
}
