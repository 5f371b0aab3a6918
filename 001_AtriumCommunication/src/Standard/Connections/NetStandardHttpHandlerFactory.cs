/*
 * Builds the message handler and HTTP version pair used for server calls, picking the handler by
 * the provider's authentication type. NTLM is passed to the WinHttp-based factory held in a field.
 * Every other type gets an HttpClientHandler that sends default credentials and checks server
 * certificates through the helper service's callback. That handler switches to explicit network
 * credentials when a user name is set. Both paths return HTTP 1.1.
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
    public sealed class NetStandardHttpHandlerFactory : IAtriumHttpMessageHandlerFactory
    {
        /// <summary>
        /// The winHttpNtlmHttpHandlerFactory.
        /// </summary>
        private readonly WinHttpNtlmHttpHandlerFactory winHttpNtlmHttpHandlerFactory = new WinHttpNtlmHttpHandlerFactory();

        /// <summary>
        /// Creates a HttpMessageHandler depending on the authentication type
        /// </summary>
        /// <param name="httpsRequestHelperService">HttpsRequestHelperService</param>
        /// <param name="authenticationTypeProvider">The server info provider.</param>
        /// <param name="networkCredentialsProvider">The network credentials provider.</param>
        /// <returns>HttpMessageHandler</returns>
        public (HttpMessageHandler handler, Version httpVersion) CreateHttpMessageHandler(IHttpsRequestHelperService httpsRequestHelperService, IAuthenticationTypeProvider authenticationTypeProvider, INetworkCredentialsProvider networkCredentialsProvider)
        {
            Assert.NotNull(httpsRequestHelperService, nameof(httpsRequestHelperService));
            Assert.NotNull(authenticationTypeProvider, nameof(authenticationTypeProvider));
            Assert.NotNull(networkCredentialsProvider, nameof(networkCredentialsProvider));

            // This test runs before any HttpClientHandler is built. NTLM callers therefore get the
            // delegate factory's handler, built from the same three arguments, and none of the
            // settings below apply to them.
            if (authenticationTypeProvider.Authentication == AuthenticationType.Ntlm)
            {
                return this.winHttpNtlmHttpHandlerFactory.CreateHttpMessageHandler(httpsRequestHelperService, authenticationTypeProvider, networkCredentialsProvider);
            }

            // Certificates that fail standard validation are not rejected at once; the callback
            // can still accept them through the helper service's thumbprint check.
            var handler =
                new HttpClientHandler
                {
                    UseDefaultCredentials = true,
                    ServerCertificateCustomValidationCallback = httpsRequestHelperService.ValidateRemoteCertificate
                };
            // A null or empty user keeps the default credentials. A user of "u" with domain "d"
            // replaces them with a NetworkCredential built from "u", the provider's password and
            // "d".
            if (networkCredentialsProvider != null && !string.IsNullOrEmpty(networkCredentialsProvider.User))
            {
                handler.Credentials = new NetworkCredential(networkCredentialsProvider.User, networkCredentialsProvider.Password, networkCredentialsProvider.Domain);
            }

            return (handler, HttpVersion.Version11);
        }
    }
}
