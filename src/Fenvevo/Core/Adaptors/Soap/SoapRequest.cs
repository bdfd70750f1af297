using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// SOAP 1.2 request: one operation element in the body, its parameters as child elements and
	/// the user token, when there is one, in the header.
	/// </summary>
	public class SoapRequest
	{
		public const string ENVELOPE_NAMESPACE = "http://www.w3.org/2003/05/soap-envelope";

		private static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

		private readonly string prefix;
		private readonly string method;
		private readonly string ns;
		private readonly string token;
		private readonly Dictionary<string, string> encryptLogValues;
		private readonly StringBuilder parameters = new StringBuilder();

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="prefix">Prefix of the service namespace</param>
		/// <param name="method">Operation name</param>
		/// <param name="ns">Service namespace</param>
		public SoapRequest(string prefix, string method, string ns) : this(prefix, method, ns, null, null)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="prefix">Prefix of the service namespace</param>
		/// <param name="method">Operation name</param>
		/// <param name="ns">Service namespace</param>
		/// <param name="token">User token from the login, or null</param>
		public SoapRequest(string prefix, string method, string ns, string token) : this(prefix, method, ns, token, null)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="prefix">Prefix of the service namespace</param>
		/// <param name="method">Operation name</param>
		/// <param name="ns">Service namespace</param>
		/// <param name="token">User token from the login, or null</param>
		/// <param name="encryptLogValues">Element paths whose text is replaced by the given text in the log</param>
		public SoapRequest(string prefix, string method, string ns, string token, Dictionary<string, string> encryptLogValues)
		{
			this.prefix = prefix;
			this.method = method;
			this.ns = ns;
			this.token = token;
			this.encryptLogValues = encryptLogValues;
		}

		/// <summary>
		/// Adds a parameter. A null value is left out; an array gives one element per item; any
		/// other value (text, number, enum, entry object) is written as the XML serializer writes it.
		/// </summary>
		/// <param name="prefix">Prefix of the parameter's namespace</param>
		/// <param name="ns">Namespace of the parameter</param>
		/// <param name="name">Element name</param>
		/// <param name="value">Value</param>
		public void addParam(string prefix, string ns, string name, object value)
		{
			if (value == null)
			{
				return;
			}
			if (value is Array && !(value is byte[]))
			{
				foreach (object item in (Array)value)
				{
					this.addParam(prefix, ns, name, item);
				}
				return;
			}

			XmlSerializer serializer;
			string key = value.GetType().FullName + "|" + name + "|" + ns;
			lock (serializers)
			{
				if (!serializers.TryGetValue(key, out serializer))
				{
					serializer = new XmlSerializer(value.GetType(), new XmlRootAttribute(name) { Namespace = ns });
					serializers[key] = serializer;
				}
			}

			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add(prefix, ns);
			XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true };
			using (XmlWriter writer = XmlWriter.Create(new StringWriter(this.parameters), settings))
			{
				serializer.Serialize(writer, value, namespaces);
			}
		}

		/// <summary>
		/// Returns the request's envelope and logs it.
		/// </summary>
		/// <returns>Request XML</returns>
		public string GetRequest()
		{
			StringBuilder request = new StringBuilder();
			request.AppendFormat("<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"{0}\" xmlns:{1}=\"{2}\">", ENVELOPE_NAMESPACE, this.prefix, this.ns);
			if (this.token != null)
			{
				request.AppendFormat("<SOAP-ENV:Header><{0}:token>{1}</{0}:token></SOAP-ENV:Header>", this.prefix, SecurityElement.Escape(this.token));
			}
			request.AppendFormat("<SOAP-ENV:Body><{0}:{1}>{2}</{0}:{1}></SOAP-ENV:Body></SOAP-ENV:Envelope>", this.prefix, this.method, this.parameters);

			SoapLogger.LogXml("SoapRequest", request.ToString(), this.encryptLogValues);
			return request.ToString();
		}
	}
}
