/*
 * Builds the post body for a proxy setting command. It holds three fixed fields naming the
 * function and the success and failure pages. Next come four fields from the proxy settings, sent
 * under keys the caller supplies. Any extra parameters follow last. The order of keys in the array
 * decides which setting each key receives.
 */
using System.Collections.Generic;
using TELBELIA.DRTool.Domain.Settings;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    public class ProxyCommandCenterModel
    {
        private string[] _keysArray;
        /// <summary>
        /// Starts as an empty list, so CreatePostData can still append it when the constructor gets
        /// null.
        /// </summary>
        private IEnumerable<PostDataParam> _totalParams = new List<PostDataParam>();

        public ProxyCommandCenterModel(string funcName, string setUrl, string okFileHtm,
            string failFileHtm, string[] keysArray, IEnumerable<PostDataParam> totalParams = null)
        {
            FuncName = funcName;
            SetUrl = setUrl;
            OkFileHtm = okFileHtm;
            FailFileHtm = failFileHtm;
            _keysArray = keysArray;
            if (totalParams != null)
            {
                _totalParams = totalParams;
            }
        }

        public string SetUrl { get; private set; }
        public string FuncName { get; private set; }
        public string OkFileHtm { get; private set; }
        public string FailFileHtm { get; private set; }

        /// <summary>
        /// keysArray needs at least four entries: the use-proxy flag ("1" or "0"), the host name,
        /// the port as text, and a last key always sent as "1". For example, UseProxy true with
        /// port 8080 sends "1" and "8080".
        /// </summary>
        public PostData CreatePostData(ProxySettings proxy)
        {
            PostData postData = new PostData
            {
                Params =
                {
                    new PostDataParam("func", FuncName),
                    new PostDataParam("okhtmfile", OkFileHtm),
                    new PostDataParam("failhtmfile", FailFileHtm)
                }
            };
            postData.Params.Add(new PostDataParam(_keysArray[0], proxy.UseProxy ? "1" : "0"));
            postData.Params.Add(new PostDataParam(_keysArray[1], proxy.HostName));
            postData.Params.Add(new PostDataParam(_keysArray[2], proxy.Port.ToString()));
            postData.Params.Add(new PostDataParam(_keysArray[3], "1"));
            postData.Params.AddRange(_totalParams);

            return postData;
        }
    }
}
