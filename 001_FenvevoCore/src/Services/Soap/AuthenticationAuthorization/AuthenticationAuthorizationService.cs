namespace Fenvevo.Core.Services.Soap.AuthenticationAuthorization {
    using System.Xml.Serialization;
    using Fenvevo.Core.Adaptors.Soap;

    /// <summary>
    /// The device's login service: login_system gives the user token the other services send.
    /// </summary>
    public class AuthenticationAuthorizationService : SoapClientService {

        public const string @namespace = "http://www.jalrovikmita.com/ws/km-wsdl/security/authentication_authorization";

        private const string prefix = "ns1";

        public AuthenticationAuthorizationService() : base("http://127.0.0.1:9090/ws/km-wsdl/security/authentication_authorization") {
        }

        public login_systemResponse login_system(login_systemRequest login_systemRequest) {
            var encryptLogValues = new System.Collections.Generic.Dictionary<string, string> { { "login_system/password", "***" } };
            SoapRequest request = new SoapRequest(prefix, "login_system", @namespace, null, encryptLogValues);
            request.addParam(prefix, @namespace, "userid", login_systemRequest.userid);
            request.addParam(prefix, @namespace, "password", login_systemRequest.password);
            if (login_systemRequest.authentication_methodSpecified) {
                request.addParam(prefix, @namespace, "authentication_method", login_systemRequest.authentication_method);
            }
            return (login_systemResponse) Invoke(request, typeof(login_systemResponse));
        }
    }

    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum RESULT_CODE_TYPE { SUCCESS, FAILURE }

    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum ENCODE_TYPE { NONE, BASE64 }

    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum AUTHENTICATION_TYPE { LOCAL, NETWORK }
}
