/*
 * Reasons an operation failed, with implicit values counting up from zero.
 */
namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models.Enums
{
    public enum Reason
    {
        /// <summary>
        /// None is 0, so an unset Reason field reads as None.
        /// </summary>
        None,
        FileAccessError,
        AuthenticationError,
        ConnectionError,
        ReachedMaxCertificates,
        CertificateNotFound,
        UnknownError,
        Cancelled,
        InvalidCertificate,
        InvalidPassword,
        CertificateExistsError,
        FailedToSendDataWithHTTPS,
        DeleteDevIssuedCertificateError,
        EnhancedWSDoverSSLError
    }
}
