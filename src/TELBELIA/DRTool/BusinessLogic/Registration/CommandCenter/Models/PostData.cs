using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    /// <summary>
    /// The fields of a form posted to the device's web interface, sent URL-encoded in their order.
    /// </summary>
    public class PostData
    {
        private readonly List<PostDataParam> _params = new List<PostDataParam>();

        public List<PostDataParam> Params
        {
            get { return _params; }
        }

        /// <summary>
        /// Returns the body and sets the request's content type; for the log (once the request is
        /// sent), each field's EncryptedValue stands in place of its value.
        /// </summary>
        public byte[] GetPostData(HttpWebRequest request, bool forLog)
        {
            if (!forLog)
            {
                request.ContentType = "application/x-www-form-urlencoded";
            }
            var fields = _params.Select(p => HttpUtility.UrlEncode(p.Name) + "=" + HttpUtility.UrlEncode(forLog ? p.EncryptedValue : p.Value));
            return Encoding.UTF8.GetBytes(string.Join("&", fields));
        }
    }
}
