using System;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Thrown when a SOAP response cannot be deserialized; keeps the received XML.
	/// </summary>
	public class BravaliaDeserializationException : InvalidOperationException
	{
		private readonly string xml;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="xml">Received XML</param>
		/// <param name="originalException">Exception raised during deserialization</param>
		public BravaliaDeserializationException(string xml, Exception originalException) : base(originalException.Message, originalException)
		{
			// originalException must not be null, since its Message is read in the base call. The
			// XML is stored as given and returned unchanged by Xml.
			this.xml = xml;
		}

		/// <summary>
		/// Received XML that could not be deserialized
		/// </summary>
		public string Xml
		{
			get { return this.xml; }
		}
	}
}
