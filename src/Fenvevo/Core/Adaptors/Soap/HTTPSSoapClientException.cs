using System.Net;
using log4net;

namespace Fenvevo.Core.Adaptors.Soap
{
	/// <summary>
	/// Thrown when a request via HTTPS failed while the device can be accessed by HTTP.
	/// </summary>
	public class HTTPSSoapClientException : SoapClientException
	{
		/// <summary>
		/// URL of the failed HTTPS request
		/// </summary>
		public string URL
		{
			get;
			set;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="webException"></param>
		/// <param name="url"></param>
		public HTTPSSoapClientException(WebException webException, string url) : base(webException.Response, webException)
		{
			// webException must not be null. The base constructor parses fault details from its
			// Response and leaves them zero or empty if that fails.
			this.URL = url;
		}
	}
}
