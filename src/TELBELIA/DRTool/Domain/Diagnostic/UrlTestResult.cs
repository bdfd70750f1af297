/*
 * Outcome of one HTTP request to a URL: the status code, the response text, and a pass flag
 * computed from the code each time it is read.
 */
using System.Collections.Generic;
using System.Net;

namespace TELBELIA.DRTool.Domain.Diagnostic
{
    public class UrlTestResult
    {
        private List<HttpStatusCode> _successHttpStatusCodes = new List<HttpStatusCode>() { HttpStatusCode.OK, HttpStatusCode.MethodNotAllowed, HttpStatusCode.BadRequest, };

        public UrlTestResult()
        {
            
        }

        public UrlTestResult(string url)
        {
            Url = url;
        }

        public bool Result
        {
            // True only for OK, MethodNotAllowed or BadRequest. For example, 404 or 500 give
            // false, and so does an unset Code of 0.
            get { return _successHttpStatusCodes.Contains(Code); }
        }

        public string Url { get; set; }
        public HttpStatusCode Code { get; set; }
        public string Text { get; set; }
    }
}
