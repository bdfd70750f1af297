using System;
using System.Collections;
using System.IO;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// A SOAP service of a target: its location and, optionally, a local WSDL file describing it.
	/// </summary>
	public class SoapTarget : Target
	{
		/// <summary>
		/// Target info key of the service location (URL).
		/// </summary>
		public const string SOAP_SERVICE_LOCATION = "soap-service-location";

		private string serviceLocation;
		private FileInfo wsdlFileLocation;

		public SoapTarget(Hashtable targetinfo) : base(targetinfo)
		{
			serviceLocation = (string)targetinfo[SOAP_SERVICE_LOCATION];
		}

		public string ServiceLocation
		{
			get { return serviceLocation; }
			set { serviceLocation = value; }
		}

		public FileInfo WsdlFileLocation
		{
			get { return wsdlFileLocation; }
			set { wsdlFileLocation = value; }
		}

		/// <summary>
		/// The service's WSDL address: its location with "?wsdl".
		/// </summary>
		public string GetServiceWSDLUri()
		{
			return serviceLocation + "?wsdl";
		}
	}
}
