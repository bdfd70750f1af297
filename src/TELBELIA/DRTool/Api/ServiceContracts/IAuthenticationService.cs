/*
 * Declares one WCF REST operation, a POST to token with an XML TokenRequest body; no
 * ResponseFormat is set, so the TokenResponse uses WCF's default format.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using TELBELIA.DRTool.Api.DataContracts.Token;


namespace TELBELIA.DRTool.Api.ServiceContracts
{
    [ServiceContract]
    public interface IAuthenticationService
    {
         
        [OperationContract]
        [WebInvoke(UriTemplate = "token", Method = "POST", BodyStyle = WebMessageBodyStyle.Bare, RequestFormat = WebMessageFormat.Xml)]
        TokenResponse GetAuthenticationToken(TokenRequest tokenRequest);
    }
}
