using System;
using System.Text;
using System.IO;
using System.Net;
using System.Xml;
using log4net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// SoapClientException is thrown when an app-level error occurs during a SOAP service method invocation 
	/// and is derived from a SOAP fault.
	/// </summary>
	public class SoapClientException : System.ApplicationException
	{
		/// <summary>
		/// Fault code
		/// </summary>
		private string faultCode;
		/// <summary>
		/// Fault string
		/// </summary>
		private string faultString;
		/// <summary>
		/// Error message
		/// </summary>
		private string errorMsg;
		/// <summary>
		/// Error code
		/// </summary>
		private int errorCode;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="wr"></param>
		/// <param name="innerExeption"></param>
		public SoapClientException(WebResponse wr, Exception innerExeption) : base(innerExeption.Message, innerExeption)
		{
			// Any failure here (a null response, an unreadable stream, invalid XML, a non-numeric
			// error code) is caught, so this constructor never throws from parsing.
			StreamReader sr = null;
			string line = null;
			string all = "";
			try
			{
				sr = new StreamReader(wr.GetResponseStream());

				// ReadLine strips line breaks, so lines are joined with no separator and line
				// breaks inside text nodes are lost.
				while((line = sr.ReadLine()) != null) 
				{
					all += line;
				}
				
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(all);
				Initialize(doc);
			}
			catch(Exception) 
			{
				// failed to read response 
				errorCode    = 0;
				// This also clears fields that Initialize set before it failed, such as a
				// faultCode read before a bad errorcode.
				errorMsg     = "";
				faultCode	 = "";
				faultString  = "";
			}
		}

		/// <summary>
		/// Constructor, uses a XML document.
		/// The XML document is assumed to be a SOAP Fault document.
		/// </summary>
		/// <param name="doc">XML document with SOAP Fault</param>
		public SoapClientException(XmlDocument doc)
		{
			// Unlike the WebResponse constructor, parsing errors propagate here, for example from
			// a null doc or a non-numeric error code.
			Initialize(doc);
		}

		/// <summary>
		/// Method parses a SOAP Fault document
		/// </summary>
		/// <param name="doc">XML document with SOAP Fault</param>
		private void Initialize(XmlDocument doc) 
		{
			XmlNode node = doc.DocumentElement;

			SoapLogger.LogXml("SoapClientException", node.OuterXml);

			// The match is by local name, so Body is found under any namespace prefix. Only direct
			// children of the root element are searched.
			node = this.FindNodeByLocalName(node, "Body");

			// Defaults are set before parsing, so any missing node leaves its field as zero or
			// empty.
			errorCode    = 0;
			errorMsg     = "";
			faultCode	 = "";
			faultString  = "";

			if (node != null) 
			{				
				 node = this.FindNodeByLocalName(node, this.GetClassName());

				if (node != null) 
				{
					// An unprefixed XPath name matches only elements in no namespace, so
					// faultcode, faultstring, detail and mfp must be unqualified.
					XmlNode childNode = node.SelectSingleNode(this.GetFaultCodeName());
					if (childNode != null)
					{
						faultCode	 = childNode.InnerText;
					}
					childNode = node.SelectSingleNode(this.GetFaultStringName());
					if (childNode != null)
					{
						faultString  = childNode.InnerText;
					}

					node = node.SelectSingleNode("detail");
					// errorCode and errorMsg come only from detail/mfp. Without that element they
					// stay 0 and empty.
					if(node != null && node.SelectSingleNode("mfp") != null)
					{
						node = node.SelectSingleNode("mfp");
						childNode = node.SelectSingleNode(this.GetErrorCodeName());
						if (childNode != null)
						{						
							// This throws FormatException for empty or non-numeric text and
							// OverflowException for values outside the int range.
							errorCode	 = Convert.ToInt32(childNode.InnerText);
						}
						childNode = node.SelectSingleNode(this.GetErrorMessageName());
						if (childNode != null)
						{
							errorMsg     = childNode.InnerText;
						}
					}
				}
			}
		}

		private XmlNode FindNodeByLocalName(XmlNode parent, string localName) 
		{
			XmlNode result = null;

			// The first matching child wins. Text and comment nodes never match because their
			// LocalName is "#text" or "#comment". Returns null when nothing matches.
			foreach(XmlNode childNode in parent) 
			{
				if (childNode.LocalName == localName) 
				{
					result = childNode;
					break; 
				}
			}

			return result;
		}

		/// <summary>
		/// Return fault code string.
		/// </summary>
		public string FaultCode
		{
			get { return this.faultCode; }
		}
		/// <summary>
		/// Return fault string.
		/// </summary>
		public string FaulString
		{
			get { return this.faultString; }
		}
		/// <summary>
		/// Return fault code integer representation.
		/// Example: 9255=356 (0x364) - only fault code returned (there is no error code on this error)
		/// </summary>
		public int ErrorCode
		{
			get { return this.errorCode; }
		}
		/// <summary>
		/// Return error message.
		/// Example: VALUE OUT OF RANGE
		/// </summary>
		public string ErrorMessage
		{
			get { return this.errorMsg; }
		}
 
		/// <summary>
		/// String representation of the SoapClientException class.
		/// </summary>
		/// <returns>String reprentation for the SoapClientException</returns>
		public override string ToString()
		{
			StringBuilder buffer = new StringBuilder();
			buffer.AppendFormat(
				"FaultCode: {0}\r\nFaultString: {1}\r\nErrorCode: {2}\r\nErrorMessage: {3}",
				this.faultCode,
				this.faultString,
				this.errorCode,
				this.errorMsg
				);

			// Every call writes an error-level log entry, so repeated ToString calls log
			// repeatedly.
			SoapLogger.Logger.Error("SoapClientException\r\n" + buffer.ToString() );

			return buffer.ToString();
		}

		/// <summary>
		/// Returns Fault node name. Can be customized if it is different for some particular devices or services.
		/// </summary>
		/// <returns>"Fault"</returns>
		protected virtual string GetClassName()
		{
			return "Fault";
		}

		/// <summary>
		/// Returns Fault Code node name. Can be customized if it is different for some particular devices or services.
		/// </summary>
		/// <returns>"faultcode"</returns>
		protected virtual string GetFaultCodeName()
		{
			return "faultcode";
		}

		/// <summary>
		/// Returns Fault String node name. Can be customized if it is different for some particular devices or services.
		/// </summary>
		/// <returns>"faultstring"</returns>
		protected virtual string GetFaultStringName()
		{
			return "faultstring";
		}

		/// <summary>
		/// Returns Error Code node name. Can be customized if it is different for some particular devices or services.
		/// </summary>
		/// <returns>"errorcode"</returns>
		protected virtual string GetErrorCodeName()
		{
			return "errorcode";
		}

		/// <summary>
		/// Returns Error Message node name. Can be customized if it is different for some particular devices or services.
		/// </summary>
		/// <returns>"errormsg"</returns>
		protected virtual string GetErrorMessageName()
		{
			return "errormsg";
		}
	}
}
