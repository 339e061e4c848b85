/*
 * Certificate validation callback with the RemoteCertificateValidationCallback signature that
 * accepts a certificate only when there are no SslPolicyErrors.
 */
using System.Net.Security;

namespace RenteNix
{
    public static class clCommunicatie
    {

        public static bool AcceptAllCertificate(object Sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, SslPolicyErrors errors)
        {
            return errors == SslPolicyErrors.None;
        }
    }
}
