using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Device SOAP parameters holder: whether the device is reached over SOAP, the base URI of its
	/// services and the version of each service feature the device declares.
	/// </summary>
	public class SoapParams : BaseParams
	{
		#region Constants
		/// <summary>
		/// Adaptor SOAP use param (bool)
		/// </summary>
		public const string SOAP_USE  = "soap-use";
		/// <summary>
		/// Adaptor SOAP port param (int)
		/// </summary>
		public const string SOAP_PORT = "soap-port";
		#endregion

		/// <summary>
		/// The SOAP service features whose versions a device declares.
		/// </summary>
		public enum FeatureList
		{
			SOAP_ADMIN_SERVICE,
			SOAP_FAX_SERVICE,
			SOAP_IMAGE_CONVERT,
			SOAP_PRINT_SERVICE,
			SOAP_PRINT_SERVICE_EX,
			SOAP_PRINT_SUPPLY_INFO,
			SOAP_SECURE_PROTOCOL,
			SOAP_NETWORKING
		}

		#region Fields
		private bool isUseSoap = true;
		private int port = 9090;
		private Dictionary<FeatureList, string> requestVersions = new Dictionary<FeatureList, string>();
		#endregion

		#region Constructors
		public SoapParams(String address) : base(address)
		{
		}

		public SoapParams(Hashtable targetinfo) : base((string)targetinfo["address"])
		{
			object obj = targetinfo[SOAP_USE];
			if (obj != null)
				isUseSoap = (bool)obj;

			obj = targetinfo[SOAP_PORT];
			if (obj != null)
				port = (int)obj;
		}
		#endregion

		#region Public properties
		public bool IsUseSoap
		{
			get { return isUseSoap; }
		}

		/// <summary>
		/// Base URI of the device's SOAP services, e.g. "http://127.0.0.2:9090".
		/// </summary>
		public string Uri
		{
			get
			{
				string host = Address.Contains(":") ? "[" + Address + "]" : Address;
				return "http://" + host + ":" + port;
			}
		}
		#endregion

		#region Public methods
		/// <summary>
		/// Records the version of a feature as the device declares it.
		/// </summary>
		public void SetRequestVersion(FeatureList feature, string version)
		{
			requestVersions[feature] = version;
		}

		/// <summary>
		/// True when the device declared a version of the feature.
		/// </summary>
		public bool CheckSystemVersion(FeatureList feature)
		{
			string version;
			return requestVersions.TryGetValue(feature, out version) && !string.IsNullOrEmpty(version);
		}

		/// <summary>
		/// Append current SOAP parameters to a default hashtable
		/// </summary>
		public Hashtable ToHashtable(Hashtable otherParams)
		{
			otherParams[SOAP_USE]  = isUseSoap;
			otherParams[SOAP_PORT] = port;
			return otherParams;
		}
		#endregion
	}
}
