/*
 * Sets process-wide TLS rules once, in the static constructor: server certificates are accepted
 * only when they have no policy errors. The older protocol flags are cleared, and any other
 * protocol flags already set are kept.
 */
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace braredex.web_connectivity
{
    internal class SecurityInit
    {
        /// <summary>
        /// Any chain, name or availability error makes this return false, which rejects the
        /// connection.
        /// </summary>
        private static bool ValidateServerCertificate(object sender,
        X509Certificate certification, X509Chain chain,
        SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        static SecurityInit()
        {
            ServicePointManager.ServerCertificateValidationCallback =
                        new RemoteCertificateValidationCallback(ValidateServerCertificate);
            //turn off SSL 3.0, TLS 1.0, TLS 1.1
            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Ssl3;
            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Tls;

            ServicePointManager.SecurityProtocol &= ~SecurityProtocolType.Tls11;
        }

        /// <summary>
        /// The body is empty; calling it makes the runtime run the static constructor if it has not
        /// run yet.
        /// </summary>
        public static void Init()
        {
        }
    }
}
