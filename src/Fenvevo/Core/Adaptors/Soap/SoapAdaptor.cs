/*
 * Calls SOAP services in two ways. The reflective path reads a WSDL document, either from the
 * service or from a file, generates and compiles a proxy class in memory, and then finds a proxy
 * method by name and invokes it with type-checked arguments. The prepared-request path skips WSDL
 * entirely and hands a ready request to SoapClientService, which posts it and deserializes the
 * reply. The proxy type and its method list live in instance fields that DynamicInvocation
 * overwrites on every call, so InvokeMethod and GetMethods each rebuild them just before reading
 * them.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using System.Web.Services.Description;
using System.Xml.Serialization;
using Microsoft.CSharp;
using System.Net.Sockets;
using System.Net.Security;



namespace Fenvevo.Core.Adaptors.Soap
{
	using System.Security.Cryptography.X509Certificates;
	using System.Web.Services.Protocols;
	using Fenvevo.Core.Adaptors.Interfaces;
	using System.Net.Http;
	using Fenvevo.Core.Proxy;
	using System.Web.Services;


	/// <summary>
	/// Adaptor that provides communication using SOAP.
	/// </summary>
	internal class SoapAdaptor : Adaptor, ISoapAdaptor
	{
		/// <summary>
		/// Generated proxy type and the methods taken from it; DynamicInvocation sets these, and
		/// InvokeMethod and GetMethods read them right after.
		/// </summary>
		private Type service;
		private MethodInfo[] methodsInfo;
		private System.Reflection.PropertyInfo[] propertiesInfo;

		/// <summary>
		/// Default constructor
		/// </summary>
		public SoapAdaptor() : base()
		{
			adaptorName = "Soap";
		}

		/// <summary>
		/// Dynamic generates service
		/// </summary>
		/// <param name="target">SoapTarget object</param>
		private void DynamicInvocation(SoapTarget target)
		{
			ServiceDescription description = null;

			// The WSDL is downloaded only when a service URL is set and no WSDL file is; a set
			// WSDL file always takes precedence.
			if(target.ServiceLocation != null && target.WsdlFileLocation == null)
			{
				WebRequest clientPreXY = WebRequest.Create(new Uri(target.GetServiceWSDLUri()));
				using (WebResponse cliantWsdlResponse = clientPreXY.GetResponse())
				using (Stream wsdlStream = cliantWsdlResponse.GetResponseStream())
				{
					description = ServiceDescription.Read(wsdlStream);
				}
			}
			else if(target.WsdlFileLocation != null)
			{
				// The first extension of the first port of the first service is cast to
				// SoapAddressBinding, and its location is replaced by ServiceLocation, so the
				// compiled proxy posts to the configured endpoint instead of the address written
				// in the file.
				description = ServiceDescription.Read(target.WsdlFileLocation.FullName);
				((SoapAddressBinding)description.Services[0].Ports[0].Extensions[0]).Location = target.ServiceLocation;
			}

			// Reached when neither source was set, for example when both ServiceLocation and
			// WsdlFileLocation are null.
			if (description == null)
			{
				throw new IOException("Cannot get service description.");
			}
			// The generated proxy class is named after the first service in the description, and
			// it is looked up by this name once compiled.
			string serviceName = description.Services[0].Name;

			ServiceDescriptionImporter proxyImport = new ServiceDescriptionImporter();
			proxyImport.AddServiceDescription(description, string.Empty, string.Empty);
			proxyImport.ProtocolName = "Soap";
			proxyImport.CodeGenerationOptions =  CodeGenerationOptions.GenerateProperties;
			// An unnamed namespace keeps the generated type's full name equal to serviceName, so
			// the GetType lookup finds it without a prefix.
			CodeNamespace proxyCodeNamespace = new CodeNamespace();
			CodeCompileUnit proxyCodeCompileUnit = new CodeCompileUnit();
			proxyCodeCompileUnit.Namespaces.Add(proxyCodeNamespace);
			ServiceDescriptionImportWarnings proxyWarningsStatus = proxyImport.Import(proxyCodeNamespace,proxyCodeCompileUnit);

			// Any import warning aborts, and the thrown message is the names of the warning flags.
			if (proxyWarningsStatus == 0)
			{
				StringWriter proxyStringWriter = new StringWriter(System.Globalization.CultureInfo.CurrentCulture);
				CSharpCodeProvider proxyCSharpCodeProvider = new CSharpCodeProvider();
				proxyCSharpCodeProvider.GenerateCodeFromNamespace(proxyCodeNamespace,proxyStringWriter,new CodeGeneratorOptions());
				CompilerParameters proxyCompilerParameters = new CompilerParameters(new string [] {"System.Web.Services.dll","System.Xml.dll"});
				proxyCompilerParameters.GenerateExecutable = false;
				proxyCompilerParameters.GenerateInMemory = true;
				proxyCompilerParameters.TreatWarningsAsErrors = false;
				proxyCompilerParameters.WarningLevel = 4;
				CompilerResults proxyCompilerResults = new CompilerResults(new TempFileCollection());
				Assembly proxyAssembly = proxyCSharpCodeProvider.CompileAssemblyFromDom(proxyCompilerParameters,proxyCodeCompileUnit).CompiledAssembly;

				service = proxyAssembly.GetType(serviceName);

				MethodInfo[] allMethodsInfo = service.GetMethods();
				List<MethodInfo> methodsInfoList = new List<MethodInfo>();
				// Methods are kept in reflection order up to, but not including, the first one
				// named Discover; if no method has that name, every public method is kept,
				// inherited ones included.
				foreach(MethodInfo mi in allMethodsInfo)
				{
					if(mi.Name == "Discover")
					{
						break;
					}
					methodsInfoList.Add(mi);
				}

				methodsInfo = methodsInfoList.ToArray();
			} 
			else 
			{
				throw new Exception(proxyWarningsStatus.ToString());
			}			
		}

		/// <summary>
		/// Method invokes a method form a service refereced by SoapTarget. Metohd is spesified
		/// as well as its parameters.
		/// </summary>
		/// <param name="target">SoapTarget object, referencing a service</param>
		/// <param name="invokeParams">Input parameters to method</param>
		/// <returns>Object from service method</returns>
		public object InvokeMethod(SoapTarget target, SoapInvokeParams invokeParams)
		{
			if (target == null) 
			{
				throw new ArgumentException("Parameter cannot be null","target");
			}

			if (invokeParams == null)
			{
				throw new ArgumentNullException("invokeParams");
			}
			
			DynamicInvocation(target);

			MethodInfo method = null;
		
			// Only the first method with the requested name is taken, so overloads are not told
			// apart by their parameters.
			foreach(MethodInfo mi in methodsInfo) 
			{
				if (mi.Name == invokeParams.MethodName) 
				{
					method = mi;
					break;
				}
			}

			if (method == null) 
			{
				throw new MethodAccessException(string.Format("Cannot invoke method '{0}' because it does not exist on the service.", invokeParams.MethodName));
			}

			ParameterInfo[] methodParameters = method.GetParameters();
			// Arguments must match the method's parameters in number and, position by position, in
			// exact type; for example, an int value is refused for a long parameter rather than
			// widened.
			if (methodParameters.Length != invokeParams.Parameters.Count) 
			{
				throw new MethodAccessException(string.Format("Cannot invoke method '{0}' because it count of invoke parameters are incorrect.", invokeParams.MethodName));
			}

			object[] ParamObjects = new object[methodParameters.Length];
			int index = 0;
			foreach(ParameterInfo pi in methodParameters) 
			{
				SoapValue soapVal = invokeParams.Parameters[index];
				if (pi.ParameterType != soapVal.Type) 
				{
					throw new MethodAccessException(string.Format("Cannot invoke method '{0}' because it invoke parameter type is incorrect.", invokeParams.MethodName));
				}
				ParamObjects[index] = Convert.ChangeType(soapVal.Value, soapVal.Type);
				index ++;
			}

			// A fresh proxy instance is made for each call with its parameterless constructor;
			// method.Invoke wraps any exception thrown by the call in TargetInvocationException.
			object instance = Activator.CreateInstance(service); 

			MethodBody MBody = method.GetMethodBody();
			
			return method.Invoke(instance,ParamObjects);
		}

		/// <summary>
		/// Method load service described by SoapTarget and retrive a list
		/// of methods available.
		/// </summary>
		/// <param name="target">SoapTarget object, referencing a service</param>
		/// <returns>All methods available</returns>
		public MethodInfo[] GetMethods(SoapTarget target) 
		{
			if (target == null) throw new ArgumentException("Parameter cannot be null","target");

			// Loads and compiles the service on every call, then returns the same array that
			// InvokeMethod searches.
			DynamicInvocation(target);
			return methodsInfo;
		}		

		/// <summary>
		/// Sends a prepared SOAP request to the service referenced by the target and deserializes the response.
		/// </summary>
		/// <param name="target">SoapTarget object, referencing a service</param>
		/// <param name="request">Request to send</param>
		/// <param name="returnType">Type the response is deserialized to</param>
		/// <returns>Deserialized response</returns>
		public object InvokeMethod(SoapTarget target, SoapRequest request, Type returnType)
		{
			// No WSDL step here: the request goes straight to ServiceLocation through
			// SoapClientService, which may throw SoapClientException, HTTPSSoapClientException or
			// BravaliaDeserializationException.
			var clientProxy = new SoapClientService(target.ServiceLocation);
			return clientProxy.Invoke(request, returnType);
		}		
	}
}
