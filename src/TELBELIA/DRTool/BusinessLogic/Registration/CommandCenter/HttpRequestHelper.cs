/*
 * Sends HTTP GET and POST requests through HttpWebRequest and returns the response cookies,
 * headers and UTF-8 decoded body as an HttpRequestResult. A caller-supplied CookieContainer is
 * attached to each request, so cookies carry across calls that share it. Get and Post both set
 * common headers through AddDefaultHeaders, send the request, read the whole body through
 * ReadResponse and then log the response headers. Post also logs its request headers before it
 * opens the request stream, and logs a second rendering of the body from PostData.GetPostData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models;
using TELBELIA.DRTool.Common;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter
{
    /// <summary>
    /// Read-only result of one request; its properties are set only by the constructor.
    /// </summary>
    internal class HttpRequestResult
    {
        public HttpRequestResult(CookieCollection cookies, WebHeaderCollection headers, string content)
        {
            Cookies = cookies;
            Headers = headers;
            Content = content;
        }

        public CookieCollection Cookies { get; private set; }
        public WebHeaderCollection Headers { get; private set; }
        public string Content { get; private set; }
    }

    internal class HttpRequestHelper
    {
        private static void AddDefaultHeaders(HttpWebRequest request, string url)
        {
            // With KeepAlive off, the request asks the server to close the connection after the
            // response.
            request.KeepAlive = false;
            Uri uri = new Uri(url);
            request.Host = uri.Host;
            request.Referer = url;
            string requestHost = uri.AbsoluteUri.Substring(0, uri.AbsoluteUri.Length - uri.PathAndQuery.Length);
            request.Headers.Add("Origin", requestHost);

            if (uri.Scheme.ToLower() == "https")
            {
                request.Headers.Add("HTTPS", "1");
            }
        }

        public static HttpRequestResult Post(string url, PostData postParams, CookieContainer cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";

            request.CookieContainer = cookies;
            AddDefaultHeaders(request, url);

            // ContentLength must be set before GetRequestStream is called, so the body bytes are
            // built first.
            byte[] bytes = postParams.GetPostData(request, false);
            request.ContentLength = bytes.Length;
            // The request headers are logged here because they are fixed once the request stream
            // is opened.
            Logger.Log.Debug("HTTP REQUEST HEADERS: " + ConvertHttpWebRequestToString(request));
            
            Stream requestStream = request.GetRequestStream();
            requestStream.Write(bytes, 0, bytes.Length);
            requestStream.Close();

            // The body is rendered again with the flag set to true, and that rendering is used
            // only for the log; the bytes actually sent are the ones built with false.
            byte[] showBytes = postParams.GetPostData(request, true);
            string strBody = UTF8Encoding.UTF8.GetString(showBytes);
            Logger.Log.Debug("HTTP REQUEST BODY: " + strBody);

            // GetResponse throws a WebException for protocol error statuses, so only successful
            // responses reach the result.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                var responseHttpContent = ReadResponse(response);
                Logger.Log.Debug("HTTP RESPONSE HEADERS:" + ConvertHttpWebResponseToString(response));

                return new HttpRequestResult(response.Cookies, response.Headers, responseHttpContent);
            }
        }

        public static HttpRequestResult Get(string url, CookieContainer cookies)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "GET";

            request.CookieContainer = cookies;
            request.ContentType = "text/html";
            AddDefaultHeaders(request, url);


            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            {
                var strResponsre = ReadResponse(response);
                Logger.Log.Debug("HTTP RESPONSE HEADERS:" + ConvertHttpWebResponseToString(response));
                return new HttpRequestResult(response.Cookies, response.Headers, strResponsre);
            }
        }

        /// <summary>
        /// A missing Content-Length header shows up as -1 and is sent to ReadResponse2, which logs
        /// read errors instead of throwing them.
        /// </summary>
        private static string ReadResponse(HttpWebResponse response)
        {
            if (response.ContentLength < 0)
            {
                return ReadResponse2(response);
            }

            Stream loResponseStream = response.GetResponseStream();
            // The initial capacity is capped at 20000 bytes and the list grows past that if
            // needed, e.g. a length of 512 allocates 512 and a length of 50000 allocates 20000.
            var data = new List<byte>((int)Math.Min(response.ContentLength, 20000L));
            int readByte = -1;

            // Reads one byte at a time until end of stream (-1) and does not stop at
            // ContentLength.
            do
            {
                readByte = loResponseStream.ReadByte();
                if (readByte != -1)
                {
                    data.Add((byte)readByte);
                }
            } while (readByte != -1);

            // The body is always decoded as UTF-8, whatever charset the response declares.
            return Encoding.UTF8.GetString(data.ToArray());
        }

        private static string ReadResponse2(HttpWebResponse response)
        {
            var data = new List<byte>(20000);
            try
            {
                Stream loResponseStream = response.GetResponseStream();
                int readByte = -1;

                do
                {
                    readByte = loResponseStream.ReadByte();
                    if (readByte != -1)
                    {
                        data.Add((byte)readByte);
                    }
                } while (readByte != -1);
            }
            catch (Exception ex)
            {
                Logger.Log.Debug("HttpRequestResult.ReadResponse2() Exception catch: ", ex);
            }
            return Encoding.UTF8.GetString(data.ToArray());
        }

        private static string ConvertHttpWebResponseToString(HttpWebResponse loHttp)
        {
            string strLog = string.Empty;
            // Only the protocol version goes into the first line; the status code is not logged.
            strLog = strLog + "HTTP/" + loHttp.ProtocolVersion + Environment.NewLine;

            for (int i = 0; i < loHttp.Headers.AllKeys.Length; i++)
            {
                strLog = strLog + loHttp.Headers.AllKeys[i] + ": " + loHttp.Headers[loHttp.Headers.AllKeys[i]] + Environment.NewLine;
            }

            return strLog;
        }

        private static string ConvertHttpWebRequestToString(HttpWebRequest loHttp)
        {
            string strLog = string.Empty;
            try
            {
                strLog = strLog + loHttp.Method + " " + loHttp.RequestUri + " HTTP/" + loHttp.ProtocolVersion + Environment.NewLine;
                strLog = strLog + "Host: " + loHttp.RequestUri.Host + Environment.NewLine;

                for (int i = 0; i < loHttp.Headers.AllKeys.Length; i++)
                {
                    strLog = strLog + loHttp.Headers.AllKeys[i] + ": " + loHttp.Headers[loHttp.Headers.AllKeys[i]] + Environment.NewLine;
                }

                // These Keep-Alive lines are written into the log text only. They never appear for
                // requests from this class, because AddDefaultHeaders turns KeepAlive off.
                if (loHttp.KeepAlive)
                {
                    strLog = strLog + "Keep-Alive: 115" + Environment.NewLine;
                    strLog = strLog + "Connection: keep-alive" + Environment.NewLine;
                }

                if (loHttp.CookieContainer != null && loHttp.CookieContainer.Count > 0)
                {
                    // This is the Cookie header the container would send to this URI; no newline
                    // is added after it.
                    strLog = strLog + "Cookies: " + loHttp.CookieContainer.GetCookieHeader(loHttp.RequestUri);
                }
            }
            catch(Exception ex)
            {
                Logger.Log.Debug("HttpRequestResult.ConvertHttpWebRequestToString() Error", ex);
                // The error is rethrown, so a logging failure stops Post before anything is sent.
                throw;
            }

            return strLog;
        }
    }
}
