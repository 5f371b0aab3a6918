namespace Atrium.Communication.Standard.Connections
{
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Interface to access HTTPs certificate infos
    /// </summary>
    public interface IHttpsRequestHelperService
    {
        /// <summary>
        /// Occurs when certificate chain changed.
        /// </summary>
        event System.EventHandler CertificateChainChanged;

        /// <summary>
        /// Gets the certificate chain which is currently in use.
        /// </summary>
        X509Chain CertificateChain { get; }

        /// <summary>
        /// Check if a given HTTPS address is HTTPS (uses symmetric encryption) or HTTP
        /// </summary>
        /// <param name="url">The URL to check</param>
        /// <returns>True, if the URL contains "https" as protocol, false otherwise</returns>
        bool IsHttps(string url);

        /// <summary>
        /// Check if a given HTTPS address is HTTPS (uses symmetric encryption) or HTTP
        /// </summary>
        /// <param name="url">The URL to check</param>
        /// <returns>True, if the URL contains "https" as protocol, false otherwise</returns>
        bool IsHttps(System.Uri url);

        /// <summary>
        /// Validates the remote certificate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="certificate">The certificate.</param>
        /// <param name="chain">The chain.</param>
        /// <param name="policyErrors">The policy errors.</param>
        /// <returns>The value of receiver.</returns>
        bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors);
    }
}
