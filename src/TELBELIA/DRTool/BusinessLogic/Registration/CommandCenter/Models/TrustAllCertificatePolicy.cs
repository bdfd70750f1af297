/*
 * Certificate policy that accepts a server certificate only when the reported problem code is zero
 * and rejects it for any other code.
 */
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace TELBELIA.DRTool.BusinessLogic.Registration.CommandCenter.Models
{
    public class TrustAllCertificatePolicy : ICertificatePolicy
    {
        public TrustAllCertificatePolicy()
        {
        }

        public bool CheckValidationResult(ServicePoint sp,
         X509Certificate cert, WebRequest req, int problem)
        {
            return problem == 0;
        }
    }
}
