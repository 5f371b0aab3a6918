/*
 * These tests check HTTPS trust through HttpsRequestHelperService's certificate callback. The
 * first test runs end to end against an EchoServer started by hand with a self-signed certificate.
 * The second calls the callback directly, with a chain built from an authority and leaves made by
 * Given.Certificate. The third checks which handler, credentials and HTTP version
 * NetStandardHttpHandlerFactory and WinHttpNtlmHttpHandlerFactory produce.
 */
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Atrium.Communication.Standard.Connections;
using Atrium.Infrastructure.Authentication;
using Xunit;
using static Atrium.Communication.Tests.Given;

namespace Atrium.Communication.Tests;

/// <summary>HTTPS trust by thumbprints and the choice of the handler.</summary>
public sealed class HttpsTrustTests
{
    [Fact]
    public async Task An_https_server_is_trusted_by_its_listed_thumbprint_only()
    {
        using var certificate = Certificate(-1, 30);
        // The server needs a certificate, so it is not a class fixture here; it is started and
        // disposed by hand in try/finally.
        var server = new EchoServer { Certificate = certificate };
        await server.InitializeAsync();
        try
        {
            // The self-signed certificate is listed by its thumbprint, so the request goes
            // through. With only "00FF" listed, the same request fails as an
            // AtriumCommunicationException.
            Assert.Equal("GET", new AtriumRpcClient(server.Client(5000, certificate.Thumbprint)).Get<ServiceAnswer<Echo>>("Abo", "Echo").Payload.Verb);
            Assert.Throws<AtriumCommunicationException>(() => server.Client(5000, "00FF").Get<ServiceAnswer<Echo>>("Abo/Echo"));
        }
        finally
        {
            await server.DisposeAsync();
        }
    }

    [Fact]
    public void A_rejected_certificate_passes_when_it_or_a_chain_element_is_listed_and_both_are_valid()
    {
        // The authority is valid from 40 days ago to 300 days ahead. The leaf is valid now.
        // expiredLeaf ended yesterday.
        using var authority = Certificate(-40, 300);
        using var leaf = Certificate(-1, 30, authority);
        using var expiredLeaf = Certificate(-30, -1, authority);
        using var chain = new X509Chain();
        chain.ChainPolicy.ExtraStore.Add(authority);
        // Revocation checks are off because these certificates carry no revocation data. The chain
        // is built once for leaf and reused in every case below, so the expiredLeaf cases must
        // fail on the certificate's own dates.
        chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
        chain.Build(leaf);
        // RemoteCertificateChainErrors alone stands for a certificate the system rejected; the
        // listed thumbprints decide whether it passes.
        const SslPolicyErrors rejected = SslPolicyErrors.RemoteCertificateChainErrors;
        bool Valid(X509Certificate certificate, params string[] thumbprints) => new HttpsRequestHelperService(new Thumbprints(thumbprints)).ValidateRemoteCertificate(this, certificate, chain, rejected);

        // With no policy errors, the callback accepts even when the thumbprint list is null.
        Assert.True(new HttpsRequestHelperService(new Thumbprints(null)).ValidateRemoteCertificate(this, leaf, chain, SslPolicyErrors.None));
        Assert.True(Valid(leaf, leaf.Thumbprint));
        Assert.True(Valid(leaf, authority.Thumbprint));
        // An unlisted thumbprint fails, and so does an empty list on the next line.
        Assert.False(Valid(leaf, "00FF"));
        Assert.False(Valid(leaf));
        Assert.False(Valid(expiredLeaf, expiredLeaf.Thumbprint));
        Assert.False(Valid(expiredLeaf, authority.Thumbprint));
        Assert.False(Valid(null, authority.Thumbprint));
        // Adding a name mismatch makes the check fail even with the authority listed, so a
        // thumbprint only overrides chain errors here.
        Assert.False(new HttpsRequestHelperService(new Thumbprints([authority.Thumbprint])).ValidateRemoteCertificate(this, leaf, chain, rejected | SslPolicyErrors.RemoteCertificateNameMismatch));

        var service = new HttpsRequestHelperService(new Thumbprints([]));
        var changes = 0;
        service.CertificateChainChanged += (_, _) => changes++;
        service.ValidateRemoteCertificate(this, leaf, chain, rejected);
        service.ValidateRemoteCertificate(this, leaf, chain, rejected);
        // Two validations with the same chain raise CertificateChainChanged once, and the service
        // keeps that chain.
        Assert.Equal((chain, 1), (service.CertificateChain, changes));
    }

    [Fact]
    public void The_handler_factory_uses_explicit_credentials_only_with_a_user_and_winhttp_only_for_ntlm()
    {
        var https = new HttpsRequestHelperService(new Thumbprints([]));
        var factory = new NetStandardHttpHandlerFactory();

        var (handler, version) = factory.CreateHttpMessageHandler(https, new AuthenticationTypeOf(AuthenticationType.UserPassword), new Credentials("kim", "pw", "DOM"));
        var withUser = Assert.IsType<HttpClientHandler>(handler);
        var credential = Assert.IsType<NetworkCredential>(withUser.Credentials);
        // With a user, the handler gets a NetworkCredential with user, password and domain, does
        // not use default credentials, and speaks HTTP/1.1.
        Assert.Equal((HttpVersion.Version11, "kim", "pw", "DOM", false), (version, credential.UserName, credential.Password, credential.Domain, withUser.UseDefaultCredentials));
        // The validation callback is set, so the thumbprint rules apply to this handler.
        Assert.NotNull(withUser.ServerCertificateCustomValidationCallback);

        var withoutUser = Assert.IsType<HttpClientHandler>(factory.CreateHttpMessageHandler(https, new AuthenticationTypeOf(AuthenticationType.NtlmUser), new Credentials()).handler);
        // NTLM without a user falls back to the default credentials.
        Assert.True(withoutUser.UseDefaultCredentials);

        // The WinHttp factory throws ArgumentException for UserPassword authentication.
        Assert.Throws<ArgumentException>(() => new WinHttpNtlmHttpHandlerFactory().CreateHttpMessageHandler(https, new AuthenticationTypeOf(AuthenticationType.UserPassword), new Credentials()));
    }
}
