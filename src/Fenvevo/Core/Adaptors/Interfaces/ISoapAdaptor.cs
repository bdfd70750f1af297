/*
 * Declares SOAP calls on a SoapTarget: invoke by parameters or by request with a return Type, and
 * list its methods.
 */
using Fenvevo.Core.Adaptors.Soap;
using System;
using System.Reflection;

namespace Fenvevo.Core.Adaptors.Interfaces
{
    public interface ISoapAdaptor
    {
        object InvokeMethod(SoapTarget target, SoapInvokeParams invokeParams);
        object InvokeMethod(SoapTarget target, SoapRequest request, Type returnType);
        MethodInfo[] GetMethods(SoapTarget target);
    }
}
