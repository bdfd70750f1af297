using System;
using System.Collections.Generic;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Object holds information for invocation of service method of on SOAP target device.
	/// </summary>
	public class SoapInvokeParams
	{
		private string methodName;
		private	List<SoapValue> parameters; 

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="methodName">Method name</param>
		public SoapInvokeParams(string methodName)
		{
			// Whitespace-only names pass this check.
			if (methodName == null || methodName.Equals(string.Empty)) 
			{
				throw new ArgumentException("Argument cannot be null or empty","methodName");
			}
			this.methodName = methodName;
			this.parameters = new List<SoapValue>();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="methodName">Method name</param>
		/// <param name="parameters">Table of parameter objects</param>
		public SoapInvokeParams(string methodName, List<SoapValue> parameters) : this(methodName)
		{
			// The caller's list replaces the empty one without being copied, so later changes on
			// either side are shared. A null list makes AddParameter and ClearParameters throw.
			this.parameters = parameters;
		}

		/// <summary>
		/// Method name
		/// </summary>
		public string MethodName 
		{
			get { return this.methodName; }
		}

		/// <summary>
		/// Parameters
		/// </summary>
		public List<SoapValue> Parameters 
		{
			get { return this.parameters; }
			// The same sharing and null rules as the list constructor apply here.
			set { this.parameters = value; }
		}

		/// <summary>
		/// Adds parameter to the list
		/// </summary>
		/// <param name="parameter"></param>
		public void AddParameter(SoapValue parameter) 
		{
			this.parameters.Add(parameter);
		}

		/// <summary>
		/// Clears the parameters
		/// </summary>
		public void ClearParameters() 
		{
			this.parameters.Clear();
		}
	}
}
