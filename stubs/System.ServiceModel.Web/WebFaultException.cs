// Replacement for System.ServiceModel.Web.WebFaultException<T>, which Mono's System.ServiceModel.Web
// lacks: without it 005 XmlHelper fails to load on its first call. Only the members XmlHelper uses.
using System;
using System.Net;

namespace System.ServiceModel.Web
{
    /// <summary>
    /// An error named by its HTTP status and its detail object.
    /// </summary>
    public class WebFaultException<T> : Exception
    {
        public WebFaultException(T detail, HttpStatusCode statusCode)
            : base(statusCode + ": " + detail)
        {
        }
    }
}
