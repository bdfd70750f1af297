using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Mono.Security.X509;

namespace TELBELIA.DRTool.BusinessLogic.Registration.WcfClient
{
	/// <summary>
	/// Creates the agent's client certificate.
	/// </summary>
	public static class CertificateHelper
	{
		/// <summary>
		/// A self-signed certificate for CN=<paramref name="subject"/>, valid for a year, with its
		/// private key (kept in a PKCS#12 protected by <paramref name="password"/>).
		/// </summary>
		public static X509Certificate2 Create(string subject, string password)
		{
			var key = new RSACryptoServiceProvider(2048);
			var serial = Guid.NewGuid().ToByteArray();
			serial[0] &= 0x7F;
			var builder = new X509CertificateBuilder(3)
			{
				SerialNumber = serial,
				IssuerName = "CN=" + subject,
				SubjectName = "CN=" + subject,
				NotBefore = DateTime.UtcNow.AddDays(-1),
				NotAfter = DateTime.UtcNow.AddYears(1),
				SubjectPublicKey = key,
				Hash = "SHA256"
			};
			var pkcs12 = new PKCS12 { Password = password };
			pkcs12.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
			pkcs12.AddPkcs8ShroudedKeyBag(key);
			return new X509Certificate2(pkcs12.GetBytes(), password, X509KeyStorageFlags.Exportable);
		}
	}
}
