/*
 * Reads the HTTP status code from either the framework HttpWebResponse or the SOCKS-capable
 * Http.HttpResponse, so callers can handle both request types that ProxyManager.CreateWebRequest
 * returns.
 */
using System;
using System.Net;

namespace Fenvevo.Core.Proxy
{
    public static class WebResponseExtentionMethods
    {
        public static HttpStatusCode GetHttpStatusCode(this WebResponse webResponse)
        {
            if (webResponse is HttpWebResponse)
            {
                return ((HttpWebResponse)webResponse).StatusCode;
            }

            if (webResponse is Http.HttpResponse)
            {
                return ((Http.HttpResponse)webResponse).StatusCode;
            }

            // Any other response type is rejected rather than given a guessed code.
            throw new NotSupportedException("Cannot perform operation for this type of object.");
        }
    }
}
