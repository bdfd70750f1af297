/*
 * Plain settings objects for client-side security, where each enabled TLS version, encryption
 * algorithm and hash mode is a bool flag. SecuritySettings groups them and uses HashMode for both
 * the client hash and the certificate hash. CertificateVerification is nullable, so it can stay
 * unset while the plain bool flags default to false.
 */
namespace Fenvevo.Device.Services.DeviceSettings.Models
{
    public class ClientEncryptionSettings
    {
        public bool Arcfour { get; set; }
        public bool ThreeDes { get; set; }
        public bool AesGcm { get; set; }
        public bool Des { get; set; }
        public bool Aes { get; set; }
        public bool Chacha20Poly1305 { get; set; }
    }

    public class HashMode
    {
        public bool ShaOne { get; set; }
        public bool ShaTwo { get; set; }
    }

    public class ClientTlsVersion
    {
        public bool Ssl { get; set; }
        public bool TlsFirst { get; set; }
        public bool TlsSecond { get; set; }
    }

    public class SecuritySettings
    {
        public ClientTlsVersion ClientTlsVersion { get; set; }
        public ClientEncryptionSettings ClientEncryptionSettings { get; set; }
        public HashMode ClientHash { get; set; }
        public bool? CertificateVerification { get; set; }
        public HashMode CertificateHash { get; set; }
    }
}
