using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Reads a SOAP response, plain or MIME multipart (XOP), and hands out the body's response
	/// element as the XML serializer of the return type expects it.
	/// </summary>
	public class SoapResponseParser
	{
		private const string SOAP_PART = "soap-xml";

		private readonly Type retType;
		private readonly string rootName;
		private readonly Dictionary<string, byte[]> messageParts = new Dictionary<string, byte[]>();

		/// <summary>
		/// Constructor, reads the whole response.
		/// </summary>
		/// <param name="stream">Response stream</param>
		/// <param name="retType">Type the response is deserialized to</param>
		/// <param name="rootName">Name given to the response element, or null to keep its own</param>
		/// <param name="skipLogging">True when the response is not logged</param>
		/// <param name="headers">Response headers (the multipart boundary is read from Content-Type)</param>
		public SoapResponseParser(Stream stream, Type retType, string rootName, bool skipLogging, WebHeaderCollection headers)
		{
			this.retType = retType;
			this.rootName = rootName;

			byte[] content;
			using (MemoryStream memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				content = memory.ToArray();
			}

			string contentType = headers == null ? null : headers["Content-Type"];
			int boundaryIndex = contentType == null ? -1 : contentType.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
			if (boundaryIndex < 0)
			{
				this.messageParts[SOAP_PART] = content;
			}
			else
			{
				string boundary = contentType.Substring(boundaryIndex + 9).Split(';')[0].Trim().Trim('"');
				this.SplitParts(content, Encoding.ASCII.GetBytes("--" + boundary));
			}

			this.ResultString = this.messageParts.ContainsKey(SOAP_PART) ? Encoding.UTF8.GetString(this.messageParts[SOAP_PART]) : null;
			if (!skipLogging && this.ResultString != null)
			{
				SoapLogger.Logger.Info("SoapResponse\r\n" + this.ResultString);
			}
		}

		/// <summary>
		/// Message parts: the SOAP part under "soap-xml", the others under their Content-ID.
		/// </summary>
		public Dictionary<string, byte[]> MessageParts
		{
			get { return this.messageParts; }
		}

		/// <summary>
		/// Text of the SOAP part
		/// </summary>
		public string ResultString { get; private set; }

		/// <summary>
		/// Returns the body's response element. A SOAP fault is thrown as SoapClientException.
		/// </summary>
		/// <returns>Stream holding the response element</returns>
		public Stream OutputStream()
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(this.ResultString);

			XmlElement body = null;
			foreach (XmlNode node in doc.DocumentElement.ChildNodes)
			{
				if (node.LocalName == "Body")
				{
					body = (XmlElement)node;
				}
			}
			XmlElement response = body == null ? null : FirstElement(body);
			if (response == null)
			{
				throw new XmlException("SOAP response has no body element.");
			}
			if (response.LocalName == "Fault")
			{
				throw new SoapClientException(doc);
			}

			// The response types are rooted in the namespace their XmlRoot names (mostly none).
			XmlRootAttribute xmlRoot = (XmlRootAttribute)Attribute.GetCustomAttribute(this.retType, typeof(XmlRootAttribute));
			XmlDocument result = new XmlDocument();
			XmlElement root = result.CreateElement(this.rootName ?? response.LocalName, xmlRoot != null && xmlRoot.Namespace != null ? xmlRoot.Namespace : response.NamespaceURI);
			foreach (XmlNode child in response.ChildNodes)
			{
				root.AppendChild(result.ImportNode(child, true));
			}
			result.AppendChild(root);

			return new MemoryStream(Encoding.UTF8.GetBytes(result.OuterXml));
		}

		/// <summary>
		/// Returns the first element in content that starts with startTag, up to and with endTag.
		/// </summary>
		public byte[] GetXOPElement(byte[] content, byte[] startTag, byte[] endTag)
		{
			int start = this.IndexOf(content, startTag, 0);
			int end = start < 0 ? -1 : this.IndexOf(content, endTag, start + startTag.Length);
			if (end < 0)
			{
				return new byte[0];
			}
			byte[] element = new byte[end + endTag.Length - start];
			Array.Copy(content, start, element, 0, element.Length);
			return element;
		}

		/// <summary>
		/// Index of the first occurrence of pattern in array at or after start, -1 if none.
		/// </summary>
		public int IndexOf(byte[] array, byte[] pattern, int start)
		{
			for (int i = start; pattern.Length > 0 && i <= array.Length - pattern.Length; i++)
			{
				int j = 0;
				while (j < pattern.Length && array[i + j] == pattern[j])
				{
					j++;
				}
				if (j == pattern.Length)
				{
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// Replaces the first occurrence of oldValue in content with newValue.
		/// </summary>
		public byte[] Replace(byte[] content, byte[] oldValue, byte[] newValue)
		{
			int index = this.IndexOf(content, oldValue, 0);
			if (index < 0)
			{
				return content;
			}
			byte[] result = new byte[content.Length - oldValue.Length + newValue.Length];
			Array.Copy(content, 0, result, 0, index);
			Array.Copy(newValue, 0, result, index, newValue.Length);
			Array.Copy(content, index + oldValue.Length, result, index + newValue.Length, content.Length - index - oldValue.Length);
			return result;
		}

		private static XmlElement FirstElement(XmlNode parent)
		{
			foreach (XmlNode node in parent.ChildNodes)
			{
				if (node is XmlElement)
				{
					return (XmlElement)node;
				}
			}
			return null;
		}

		/// <summary>
		/// Splits a multipart body: the first part is the SOAP part, the others are keyed by Content-ID.
		/// </summary>
		private void SplitParts(byte[] content, byte[] boundary)
		{
			byte[] headerEnd = Encoding.ASCII.GetBytes("\r\n\r\n");
			int index = this.IndexOf(content, boundary, 0);
			while (index >= 0)
			{
				int next = this.IndexOf(content, boundary, index + boundary.Length);
				int bodyStart = this.IndexOf(content, headerEnd, index);
				if (next < 0 || bodyStart < 0 || bodyStart > next)
				{
					break;
				}
				string partHeaders = Encoding.ASCII.GetString(content, index, bodyStart - index);
				bodyStart += headerEnd.Length;
				// The part ends with the line break that comes before the next boundary.
				byte[] part = new byte[Math.Max(0, next - 2 - bodyStart)];
				Array.Copy(content, bodyStart, part, 0, part.Length);

				string key = SOAP_PART;
				int idIndex = partHeaders.IndexOf("Content-ID:", StringComparison.OrdinalIgnoreCase);
				if (this.messageParts.ContainsKey(SOAP_PART) && idIndex >= 0)
				{
					key = partHeaders.Substring(idIndex + 11).Split('\r')[0].Trim().Trim('<', '>');
				}
				this.messageParts[key] = part;
				index = next;
			}
		}
	}
}
