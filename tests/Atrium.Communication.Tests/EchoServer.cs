/*
 * Hosts an ASP.NET Core minimal-API server on a loopback port chosen by the OS, plus helpers that
 * build the transport under test and make test certificates. EchoServer serves as an xUnit class
 * fixture through IAsyncLifetime, or is started by hand when a test needs HTTPS. Every request
 * matching /{module}/{method} is answered by method name. Bytes and Json give raw answers; any
 * other method gets an Echo of the request, serialized with XmlSerializer into a ServiceAnswer
 * envelope. Url is only known after InitializeAsync, so Client() works only once the server has
 * started.
 */
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using Atrium.Authentication;
using Atrium.Communication.Standard.Connections;
using Atrium.Infrastructure.Authentication;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using Xunit;

namespace Atrium.Communication.Tests;

/// <summary>What the echo server saw of a request.</summary>
public class Echo
{
    public string Verb;
    public string Path;
    public string Query;
    public string Body;
    public List<string> Headers = new();

    /// <summary>
    /// Matches the first header starting with "name=", ignoring case, and returns the text after
    /// it. For example, "UserName=Eva" with name "UserName" gives "Eva". A missing header gives
    /// null through the ?. operator.
    /// </summary>
    public string Header(string name) => Headers.FirstOrDefault(h => h.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))?[(name.Length + 1)..];
}

/// <summary>The Abo ticket as the app reads it from the Atrium server.</summary>
public class AboTicket
{
    public string VollerName { get; set; }
    public bool IstAbglaufen { get; set; }
}

/// <summary>A request object.</summary>
public class Order
{
    public int Nr;
    public string Text;
}

/// <summary>
/// A server on 127.0.0.1 (https with a certificate) for the transport's tests: "Module/Bytes?size=n" answers n bytes as
/// octet-stream, "Module/Json" answers JSON, any other "Module/Method" answers an <see cref="Echo"/> of the request in
/// the ServiceAnswer envelope, or with ?status=n the error envelope of that status; ?delayMs=n delays the answer.
/// </summary>
public sealed class EchoServer : IAsyncLifetime
{
    private WebApplication app;

    /// <summary>The certificate of https; http without.</summary>
    public X509Certificate2 Certificate { get; init; }

    /// <summary>
    /// Set from the bound address after start, because port 0 leaves the choice of port to the OS.
    /// </summary>
    public Uri Url { get; private set; }

    /// <summary>The transport as the program builds it, aimed at this server.</summary>
    public AtriumHttpClient Client(int timeoutMilliSeconds = 5000, params string[] thumbprints) => Given.Client(Url, timeoutMilliSeconds, thumbprints);

    public async Task InitializeAsync()
    {
        var builder = WebApplication.CreateBuilder();
        builder.Logging.ClearProviders();
        // Port 0 picks a free port. HTTPS is used only if Certificate was set through init before
        // InitializeAsync.
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 0, l => { if (Certificate != null) l.UseHttps(Certificate); }));
        app = builder.Build();
        app.Map("/{module}/{method}", async (HttpContext c, string method) =>
        {
            var query = c.Request.Query;
            // The delay observes RequestAborted, so a client that times out and aborts also ends
            // the server's wait.
            if (int.TryParse(query["delayMs"], out var delay)) await Task.Delay(delay, c.RequestAborted);
            if (method == "Bytes")
            {
                // A missing or non-numeric size makes int.Parse throw. ContentLength is set before
                // the body is written.
                var size = int.Parse(query["size"]);
                (c.Response.ContentType, c.Response.ContentLength) = (ContentTypes.ApplicationStream, size);
                // The cast to byte wraps, so the content repeats 0..255: byte 256 is 0 again.
                await c.Response.Body.WriteAsync(Enumerable.Range(0, size).Select(i => (byte)i).ToArray());
                return;
            }
            if (method == "Json")
            {
                c.Response.ContentType = ContentTypes.ApplicationJson;
                await c.Response.WriteAsync("{\"a\":1}");
                return;
            }
            // A missing or unparseable status gives 200 OK.
            var status = int.TryParse(query["status"], out var s) ? (HttpStatusCode)s : HttpStatusCode.OK;
            var echo = new Echo
            {
                Verb = c.Request.Method, Path = c.Request.Path, Query = c.Request.QueryString.Value, Body = await new StreamReader(c.Request.Body).ReadToEndAsync(),
                Headers = c.Request.Headers.Select(h => h.Key + "=" + h.Value).ToList()
            };
            // Any status other than OK gets an envelope with no payload, carrying "Fehler " plus
            // the number; for example, ?status=409 gives "Fehler 409".
            var answer = status == HttpStatusCode.OK ? new ServiceAnswer<Echo>(echo) : new ServiceAnswer<Echo> { ServiceMessage = "Fehler " + s, StatusCode = status };
            var xml = new MemoryStream();
            // The envelope is serialized to memory first, then written as the body under the
            // chosen status code.
            new XmlSerializer(typeof(ServiceAnswer<Echo>)).Serialize(xml, answer);
            c.Response.StatusCode = (int)status;
            c.Response.ContentType = ContentTypes.ApplicationXml;
            await c.Response.Body.WriteAsync(xml.ToArray());
        });
        await app.StartAsync();
        Url = new Uri(app.Urls.First());
    }

    public async Task DisposeAsync() => await app.DisposeAsync();
}

public static class Given
{
    /// <summary>
    /// Every test builds its transport the same way: UserPassword authentication, empty
    /// credentials, and only the given thumbprints.
    /// </summary>
    public static AtriumHttpClient Client(Uri url, int timeoutMilliSeconds = 5000, params string[] thumbprints) =>
        new(new NetworkConfig(url, timeoutMilliSeconds), new NetStandardHttpHandlerFactory(), new HttpsRequestHelperService(new Thumbprints(thumbprints)),
            new AuthenticationTypeOf(AuthenticationType.UserPassword), new Credentials());

    /// <summary>
    /// Turns tuples into key/value pairs in the given order, for the client's query overloads.
    /// </summary>
    public static IEnumerable<KeyValuePair<string, object>> Query(params (string Key, object Value)[] pairs) => pairs.Select(p => KeyValuePair.Create(p.Key, p.Value));

    public static SecureString Secure(string text)
    {
        var secure = new SecureString();
        // A SecureString can only be filled one character at a time.
        foreach (var c in text) secure.AppendChar(c);
        return secure;
    }

    /// <summary>A certificate valid from <paramref name="fromDays"/> to <paramref name="toDays"/> days from now, self-signed or issued by <paramref name="issuer"/>.</summary>
    public static X509Certificate2 Certificate(int fromDays, int toDays, X509Certificate2 issuer = null)
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        var request = new CertificateRequest(issuer == null ? "CN=Atrium Test" : "CN=127.0.0.1", key, HashAlgorithmName.SHA256);
        request.CertificateExtensions.Add(new X509BasicConstraintsExtension(issuer == null, false, 0, true));
        // For example, (-1, 30) is valid from yesterday until 30 days ahead, and a negative toDays
        // gives a certificate that has already expired.
        var (from, to) = (DateTimeOffset.Now.AddDays(fromDays), DateTimeOffset.Now.AddDays(toDays));
        // request.Create returns a certificate without a private key, so the key is attached with
        // CopyWithPrivateKey. Guid bytes serve as a random serial number.
        using var certificate = issuer == null ? request.CreateSelfSigned(from, to) : request.Create(issuer, from, to, Guid.NewGuid().ToByteArray()).CopyWithPrivateKey(key);
        // Exporting to PFX and reloading gives a certificate that holds its own key, so it stays
        // usable after the key and the temporary certificate are disposed.
        return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
    }

    /// <summary>
    /// These three classes are fixed-value implementations of the provider interfaces the transport
    /// needs.
    /// </summary>
    public sealed class Thumbprints(string[] thumbprints) : IThumbprintService
    {
        public string[] GetThumbprints() => thumbprints;
    }

    public sealed class AuthenticationTypeOf(AuthenticationType type) : IAuthenticationTypeProvider
    {
        public AuthenticationType Authentication => type;
    }

    public sealed class Credentials(string user = "", string password = "", string domain = "") : INetworkCredentialsProvider
    {
        public string User => user;
        public string Password => password;
        public string Domain => domain;
    }
}
