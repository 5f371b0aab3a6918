/*
 * Creates a WinHttpHandler for NTLM authentication on Windows. The handler sends the process's
 * default credentials and checks server certificates through the helper service's callback. Any
 * authentication type other than NTLM is rejected with an ArgumentException.
 */
namespace Atrium.Communication.Standard.Connections
{
    using System;
    using System.Net;
    using System.Net.Http;
    using System.Runtime.Versioning;
    using Atrium.Authentication;
    using Atrium.Infrastructure.Authentication;
    using Eos.Diagnostics;

    /// <summary>
    /// Factory for creating platform specific HttpMessageHandlers
    /// </summary>
    [SupportedOSPlatform("windows")]
    public sealed class WinHttpNtlmHttpHandlerFactory : IAtriumHttpMessageHandlerFactory
    {
        /// <summary>
        /// Creates a new WinHttp handler using the given configuration and credentials
        /// </summary>
        /// <param name="httpsRequestHelperService">HttpsRequestHelperService</param>
        /// <param name="authenticationTypeProvider">The server info provider</param>
        /// <param name="ntlmCredentialsProvider">The ntlm credentials provider</param>
        /// <returns>HttpMessageHandler</returns>
        /// <exception cref="ArgumentException"/>
        public (HttpMessageHandler handler, Version httpVersion) CreateHttpMessageHandler(IHttpsRequestHelperService httpsRequestHelperService, IAuthenticationTypeProvider authenticationTypeProvider, INetworkCredentialsProvider ntlmCredentialsProvider)
        {
            Assert.NotNull(httpsRequestHelperService, nameof(httpsRequestHelperService));
            Assert.NotNull(authenticationTypeProvider, nameof(authenticationTypeProvider));

            // Only NTLM is accepted here, even though the type is an
            // IAtriumHttpMessageHandlerFactory like the general factory.
            if(authenticationTypeProvider.Authentication == AuthenticationType.Ntlm)
            {
                var handler = new WinHttpHandler
                {
                    ServerCredentials = CredentialCache.DefaultCredentials,
                    ServerCertificateValidationCallback = httpsRequestHelperService.ValidateRemoteCertificate
                };

                // This AppContext switch is a process-wide setting, not a property of the returned
                // handler. It is set again on every NTLM call.
                AppContext.SetSwitch("System.Net.Http.UseSocketsHttpHandler", false);

                return (handler, HttpVersion.Version11);
            }

            // The message joins the provider's string form, a dot and the authentication type
            // name.
            throw new ArgumentException($"{authenticationTypeProvider}.{authenticationTypeProvider.Authentication}");
        }
    }
}
