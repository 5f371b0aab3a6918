namespace Atrium.Communication.Standard.Connections
{
    using System.Net.Http;
    using Atrium.Authentication;

    /// <summary>
    /// Interface to access platform specific HttpClientHandler functionality
    /// </summary>
    public interface IAtriumHttpMessageHandlerFactory
    {
        /// <summary>
        /// Creates a platform specific HttpMessageHandler
        /// </summary>
        /// <param name="httpsRequestHelperService">HttpsRequestHelperService</param>
        /// <param name="authenticationTypeProvider">The server info provider.</param>
        /// <param name="networkCredentialsProvider">The network credentials provider.</param>
        /// <returns>The HttpMessageHandler depending on the given info</returns>
        (HttpMessageHandler handler, System.Version httpVersion) CreateHttpMessageHandler(IHttpsRequestHelperService httpsRequestHelperService, Atrium.Infrastructure.Authentication.IAuthenticationTypeProvider authenticationTypeProvider, INetworkCredentialsProvider networkCredentialsProvider);
    }
}
