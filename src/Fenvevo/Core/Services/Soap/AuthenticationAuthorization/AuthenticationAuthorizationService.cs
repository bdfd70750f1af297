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

    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum ON_OFF_TYPE { OFF, ON }

    /// <summary>
    /// Password randomness policy levels, as the cloud contract (005 PasswordRandomnessTypeEnum) names them.
    /// </summary>
    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum PASSWORD_RANDOMNESS_TYPE { NO_LIMITATION, ONE_LETTER_OR_HIGHER }

    /// <summary>
    /// The device's login modes (the web login of 006 tries local, network and off).
    /// </summary>
    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum AUTHENTICATION_STATUS_TYPE { OFF, LOCAL, NETWORK }

    /// <summary>
    /// A user's access level on the device (administrator or plain user, as 006 AccessLevel tells them).
    /// </summary>
    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public enum ACCESS_LEVEL_TYPE { ADMINISTRATOR, USER }

    /// <summary>
    /// A user's job authorization. No file reads or names its members, so it holds none: the serializer skips its elements.
    /// </summary>
    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public class JOB_AUTHORIZATION_ENTRY {
    }

    [XmlType(Namespace=AuthenticationAuthorizationService.@namespace)]
    public class DATE_TIME_ENTRY {
        public int second { get; set; }
        public int minute { get; set; }
        public int hour { get; set; }
        public int day { get; set; }
        public int month { get; set; }
        public int year { get; set; }
        public int wday { get; set; }
        public int yday { get; set; }
        public int is_dst { get; set; }
        public int time_zone { get; set; }
    }
}
