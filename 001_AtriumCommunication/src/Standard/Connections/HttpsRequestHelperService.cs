namespace Atrium.Communication.Standard.Connections
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Net.Security;
    using System.Security.Cryptography.X509Certificates;
    using Eos;
    using Eos.Diagnostics;

    /// <summary>
    /// The HTTPS request helper service.
    /// Uses the thumbprint service to get the certificate's thumbprints and validate it.
    /// </summary>
    public sealed class HttpsRequestHelperService : IHttpsRequestHelperService
    {
        /// <summary>
        /// The log.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLog(typeof(HttpsRequestHelperService));

        /// <summary>
        /// The certificate chain.
        /// </summary>
        private X509Chain certificateChain;

        /// <summary>
        /// The service providing the thumbprints.
        /// </summary>
        private readonly IThumbprintService thumbprintService;

        /// <summary>
        /// Initializes a new instance of the <see cref="HttpsRequestHelperService"/> class. 
        /// </summary>
        /// <param name="thumbprintService">The service providing the thumbprints</param>
        public HttpsRequestHelperService(IThumbprintService thumbprintService)
        {
            // Null is rejected here, so ValidateRemoteCertificate can call the thumbprint service
            // without a check.
            Assert.NotNull(thumbprintService, nameof(thumbprintService));
            this.thumbprintService = thumbprintService;
        }

        /// <inheritdoc/>
        public event EventHandler CertificateChainChanged;

        /// <inheritdoc/>
        public X509Chain CertificateChain
        {
            get => this.certificateChain;
            internal set
            {
                // The event and the expiry log run only when a different chain instance is
                // assigned, not when the same chain is set again.
                if (this.certificateChain != value)
                {
                    this.certificateChain = value;

                    // Fire changed event
                    this.CertificateChainChanged.Raise(this);

                    // A null chain still raises CertificateChainChanged but skips the expiry scan.
                    if (this.certificateChain != null)
                    {
                        // Local time is used because GetCertificateExpirationDate parses the
                        // local-time string the certificate returns.
                        DateTime soonExpires = DateTime.Now.AddMonths(1);

                        // Log an error or warning if the certificate expires in less than one or two months
                        foreach (X509ChainElement element in this.certificateChain.ChainElements)
                        {
                            // Every element in the chain is checked, so an intermediate or root
                            // nearing expiry is logged too, not just the server certificate.
                            DateTime certificateExpiration = GetCertificateExpirationDate(element.Certificate);
                            // Under one month from now is an error. Between one and two months is
                            // a warning, because soonExpires.AddMonths(1) is two months out. For
                            // example, on 10 Jan an expiry on 5 Feb is an error, 5 Mar is a
                            // warning, and 15 Mar logs nothing.
                            if (DateTime.Compare(certificateExpiration, soonExpires) < 0)
                            {
                                Log.Error($"Das HTTPS - Zertifikat läuft in unter einem Monat ab!\n{element.Certificate}");
                            }
                            else if (DateTime.Compare(certificateExpiration, soonExpires.AddMonths(1)) < 0)
                            {
                                Log.Warn($"Das HTTPS-Zertifikat läuft in unter zwei Monaten ab!\n{element.Certificate}");
                            }
                        }
                    }
                }
            }
        }

        /// <inheritdoc/>
        public bool IsHttps(string url)
        {
            // This matches "https" anywhere in the string, ignoring case, not only as the scheme.
            return StringContainsHttps(url);
        }

        /// <inheritdoc/>
        public bool IsHttps(Uri url)
        {
            // Uri.ToString() yields the unescaped form, and the same substring rule applies to it.
            return StringContainsHttps(url.ToString());
        }

        /// <summary>
        /// Internal check for "https" in the passed string.
        /// </summary>
        /// <param name="url">The url as a string</param>
        /// <returns>True, if "https" is contained</returns>
        private static bool StringContainsHttps(string url)
        {
            // This compares with the current culture's CompareInfo rather than an ordinal
            // comparison.
            return CultureInfo.CurrentCulture.CompareInfo.IndexOf(url, "https", CompareOptions.IgnoreCase) >= 0;
        }

        /// <inheritdoc/>
        public bool ValidateRemoteCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors policyErrors)
        {
            // validation is successful if there are no policy errors
            if (policyErrors == SslPolicyErrors.None)
            {
                // When the platform finds no policy errors, the thumbprint list and the dates are
                // not consulted, and CertificateChain is left unchanged.
                return true;
            }

            // The chain is stored before the custom checks run, so listeners and the expiry log
            // see it even if validation then fails.
            this.CertificateChain = chain;
            // One timestamp is taken so the server certificate and all chain elements are judged
            // against the same instant.
            DateTime now = DateTime.Now;
            // A null thumbprint list is treated as empty, so only platform-valid certificates
            // pass.
            string[] hashes = this.thumbprintService.GetThumbprints() ?? Array.Empty<string>();
            bool timeIsValid;

            // Check if one of the certificates is valid
            if (certificate != null)
            {
                // The server certificate's own validity period must hold for any later acceptance,
                // including acceptance through a chain element.
                timeIsValid = ValidateCertificateTime(certificate, now);
                // The thumbprint comparison is exact and case-sensitive against GetCertHashString,
                // which returns uppercase hex without separators.
                if (timeIsValid && hashes.Contains(certificate.GetCertHashString()))
                {
                    return true;
                }

                // A configured chain element is only trusted when the host name matches and every
                // signature in the built chain verifies.
                if (chain != null
                    && (policyErrors & SslPolicyErrors.RemoteCertificateNameMismatch) == 0
                    && chain.ChainStatus.All(s => (s.Status & X509ChainStatusFlags.NotSignatureValid) == 0))
                {
                    foreach (X509ChainElement element in chain.ChainElements)
                    {
                        var cert = element.Certificate;
                        // A chain element whose thumbprint is configured is accepted only if both
                        // that element and the server certificate are inside their validity
                        // periods. The non-short-circuit & still evaluates
                        // ValidateCertificateTime, so an expired element is logged.
                        if (cert != null && hashes.Contains(cert.GetCertHashString()) && ValidateCertificateTime(cert, now) & timeIsValid)
                        {
                            return true;
                        }
                    }
                }
            }

            // This is reached on a null certificate, on an expired certificate, or when no
            // thumbprint matched, and all configured thumbprints are written to the log.
            Log.Warn($"Das HTTPS-Zertifikat ist ungültig. Default SSL Validation Result: {policyErrors}. Custom Validation Result: Thumbprint {certificate?.GetCertHashString()} entweder nicht in {string.Join(",", hashes)}, oder Zertifikat abgelaufen?");
            return false;
        }

        /// <summary>
        /// Check if certificates (main and chain) are still valid.
        /// </summary>
        /// <param name="certificate">X509Certificate</param>
        /// <param name="now">DateTime</param>
        /// <returns>whether certificate validity date is ok</returns>
        private static bool ValidateCertificateTime(X509Certificate certificate, DateTime now)
        {
            DateTime effectiveDate = GetCertificateEffectiveDate(certificate);
            DateTime expirationDate = GetCertificateExpirationDate(certificate);
            // Both bounds are strict, so a certificate is invalid at exactly its effective or
            // expiration instant.
            bool isValid = effectiveDate < now && expirationDate > now;
            if (!isValid)
            {
                Log.Warn($"Zertifikat {certificate} ist abgelaufen. EffectiveDate: {effectiveDate} ExpirationDate: {expirationDate}");
            }

            return isValid;
        }

        /// <summary>
        /// Get the expiration date of the given certificate.
        /// </summary>
        /// <param name="certificate">X509Certificate to get the expiry date of</param>
        /// <returns>the expiration date</returns>
        private static DateTime GetCertificateExpirationDate(X509Certificate certificate)
        {
            // GetExpirationDateString formats in local time using the current culture, so it has
            // to be parsed back with the same culture.
            return ConvertCertificateDateString(certificate.GetExpirationDateString());
        }

        /// <summary>
        /// Get the effective date of the given certificate.
        /// </summary>
        /// <param name="certificate">X509Certificate to get the effective date of</param>
        /// <returns>the effective date</returns>
        private static DateTime GetCertificateEffectiveDate(X509Certificate certificate)
        {
            return ConvertCertificateDateString(certificate.GetEffectiveDateString());
        }

        /// <summary>
        /// Convert a certificate date string using the current culture.
        /// </summary>
        /// <param name="dateString">String containing a date in the current culture's format</param>
        /// <returns>DateTime containing the parsed date.</returns>
        private static DateTime ConvertCertificateDateString(string dateString)
        {
            // This throws FormatException if the string does not match the current culture's date
            // format.
            return Convert.ToDateTime(dateString, CultureInfo.CurrentCulture);
        }
    }
}
