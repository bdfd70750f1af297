/*
 * Provides extension methods that apply header, keep-alive and header-size settings to a
 * WebRequest. They work whether it is the framework HttpWebRequest or the HttpRequest type from
 * Fenvevo.Core.Proxy.Http. For HttpWebRequest each setting goes through its typed property. For
 * HttpRequest headers are written as strings into its Headers collection, with dates converted to
 * RFC 1123 text. Requests of any other type, and unlisted header names, are left unchanged without
 * error.
 */
using System;
using System.Net;
using System.Globalization;
using System.Text;
using Fenvevo.Core.Proxy.Http;

namespace Fenvevo.Core.Proxy
{
    public static class WebRequestExtentionMethods
    {
        #region WebHeaders
        /// <summary>
        /// Header names are matched case-sensitively, so "user-agent" falls through and is ignored.
        /// A null value for a string header throws NullReferenceException from ToString.
        /// </summary>
        public static void SetHttpHeader(this WebRequest request, string name, object value)
        {
            if (request is HttpWebRequest)
            {
                HttpWebRequest ogrequest = request as HttpWebRequest;
                // HttpWebRequest does not allow these headers to be set through its Headers
                // collection, so each name is routed to its dedicated property.
                switch (name)
                {
                    case "Accept":
                        ogrequest.Accept = value.ToString();
                        break;
                    case "Connection":
                        ogrequest.Connection = value.ToString();
                        break;
                    case "Date":
                        // Only a boxed DateTime is accepted; a preformatted date string is
                        // rejected rather than parsed.
                        if (!(value is DateTime))
                        {
                            throw new ArgumentException("'Date' header can contain only System.DateTime type", "value");
                        }
                        ogrequest.Date = (DateTime)value;
                        break;
                    case "Expect":
                        ogrequest.Expect = value.ToString();
                        break;
                    case "If-Modified-Since":
                        if (!(value is DateTime))
                        {
                            throw new ArgumentException("'IfModifiedSince' header can contain only System.DateTime type", "value");
                        }
                        ogrequest.IfModifiedSince = (DateTime)value;
                        break;
                    case "Referer":
                        ogrequest.Referer = value.ToString();
                        break;
                    case "Transfer-Encoding":
                        ogrequest.TransferEncoding = value.ToString();
                        break;
                    case "User-Agent":
                        ogrequest.UserAgent = value.ToString();
                        break;
                }
            }
            else if (request is HttpRequest)
            {
                HttpRequest httpRequest = request as HttpRequest;
                switch (name)
                {
                    case "Accept":
                    case "Connection":
                    case "Expect":
                    case "Referer":
                    case "Transfer-Encoding":
                    case "User-Agent":
                        // These names are stored verbatim under the same key, with no validation
                        // of the text.
                        httpRequest.Headers[name] = value.ToString();
                        break;
                    case "Date":
                        if (!(value is DateTime))
                        {
                            throw new ArgumentException("'Date' header can contain only DateTime type", "value");
                        }
                        // A newly constructed DateTimeFormatInfo is culture-independent, so day
                        // and month names stay English. ToUniversalTime runs first because the "R"
                        // pattern appends "GMT" without converting a local time itself.
                        DateTimeFormatInfo provider = new DateTimeFormatInfo();
                        httpRequest.Headers[name] = ((DateTime)value).ToUniversalTime().ToString("R", provider);
                        break;
                    case "If-Modified-Since":
                        if (!(value is DateTime))
                        {
                            throw new ArgumentException("'IfModifiedSince' header can contain only DateTime type", "value");
                        }
                        // Same conversion as the Date branch, so both date headers produce
                        // identical formatting.
                        DateTimeFormatInfo provider2 = new DateTimeFormatInfo();
                        httpRequest.Headers[name] = ((DateTime)value).ToUniversalTime().ToString("R", provider2);
                        break;
                }
            }
        }
        #endregion

        #region HttpKeepAlive
        /// <summary>
        /// Sets keep-alive on either supported request type; any other WebRequest is silently
        /// skipped.
        /// </summary>
        public static void SetHttpKeepAlive(this WebRequest request, bool value)
        {
            if (request is HttpWebRequest)
            {
                (request as HttpWebRequest).KeepAlive = value;
            }
            else if (request is HttpRequest)
            {
                (request as HttpRequest).KeepAlive = value;
            }
        }
        #endregion

        #region MaximumResponseHeadersLength
        /// <summary>
        /// Only HttpWebRequest has this limit, measured in kilobytes, with -1 meaning unlimited.
        /// For HttpRequest or other types the call has no effect.
        /// </summary>
        public static void SetHttpMaximumResponseHeadersLength(this WebRequest request, int value)
        {
            if (request is HttpWebRequest)
            {
                (request as HttpWebRequest).MaximumResponseHeadersLength = value;
            }
        }
        #endregion
    }
}
