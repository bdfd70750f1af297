using System.Collections;

namespace Fenvevo.Device.Controllers.DeviceController
{
    /// <summary>
    /// Return codes of the device controller.
    /// </summary>
    public enum DCRetCodes
    {
        DC_SUCCESS = 0,
        CDM_CONTROLER_ERROR = 1,
        CDM_CONTROLER_TIMEOUT = 2,
        CDM_CONTROLER_AUTHENTICATE = 3
    }

    /// <summary>
    /// Result of reading or writing one property: the value as the device gives it (text, number,
    /// list, enum or settings object), or an error code with its text.
    /// </summary>
    public class RequestResult
    {
        private readonly object value;
        private int error;

        public RequestResult()
        {
        }

        public RequestResult(object value)
        {
            this.value = value;
        }

        public string ErrorString { get; set; }

        public string StringValue
        {
            get { return value as string; }
        }

        public int IntegerValue
        {
            get { return value is int ? (int)value : 0; }
        }

        public ArrayList VectorValue
        {
            get { return value as ArrayList; }
        }

        public object getValue()
        {
            return value;
        }

        public int getError()
        {
            return error;
        }

        public void setError(int error)
        {
            this.error = error;
        }

        public bool isError()
        {
            return error != (int)DCRetCodes.DC_SUCCESS;
        }

        public bool IsSuccess()
        {
            return !isError();
        }
    }

    /// <summary>
    /// Result that carries only an error code.
    /// </summary>
    public class ErrorResult : RequestResult
    {
        public ErrorResult(int error)
        {
            setError(error);
            ErrorString = ((DCRetCodes)error).ToString();
        }
    }

    /// <summary>
    /// Whether the device supports WSD over SSL and SSL.
    /// </summary>
    public class SupportDeviceSSL
    {
        public SupportDeviceSSL(bool wsdlOverSslSupported, bool sslSupported)
        {
            WsdlOverSslSupported = wsdlOverSslSupported;
            SslSupported = sslSupported;
        }

        public bool WsdlOverSslSupported { get; private set; }

        public bool SslSupported { get; private set; }
    }
}
