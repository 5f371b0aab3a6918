/*
 * These tests check two decorators that add login headers to requests. Each request goes to the
 * shared EchoServer, and the test reads the headers the server received from the echoed answer.
 * The first test runs one AuthenticatingAtriumClient through the logged-out, logged-in and
 * logged-out-again states in order, so each assertion depends on the state set before it. The
 * second test checks that AuthenticatingAtriumRcpClient URL-encodes every header with its encoding
 * and raises StatusChanged.
 */
using System.Collections.Specialized;
using System.Text;
using Atrium.Authorization;
using Atrium.Modules.AccessControl;
using Xunit;
using static Atrium.Communication.Tests.Given;

namespace Atrium.Communication.Tests;

/// <summary>The credential decorators.</summary>
public sealed class CredentialDecoratorTests(EchoServer server) : IClassFixture<EchoServer>
{
    [Fact]
    public void AuthenticatingAtriumClient_sends_the_login_and_the_mandant_of_the_authentication()
    {
        // The login state set below lives in this one decorator instance, so each Sent() reflects
        // the latest SetLoginInformation and SetAuthentiactionResult calls.
        var client = new AuthenticatingAtriumClient(server.Client());
        (string, string, string, string) Sent(NameValueCollection headers = null)
        {
            // With no headers given, an empty collection is sent. A header that never reached the
            // server reads back as null.
            var echo = client.Get<ServiceAnswer<Echo>>("Abo/Echo", headers ?? new NameValueCollection()).Payload;
            return (echo.Header("ComputerName"), echo.Header("UserName"), echo.Header("Password"), echo.Header("MandantId"));
        }

        // Before any login, only the machine name goes out, with MandantId "0" and no user or
        // password header.
        Assert.Equal((Environment.MachineName, null, null, "0"), Sent());

        client.SetLoginInformation(new LoginInformation("Kim & Co", Secure("p<1>"), true));
        client.SetAuthentiactionResult(new AuthenticationResult { AuthenticationSuccessful = true, Account = new Account { Mandant = new Mandant { Id = 42 } } });
        // Stored values come back XML-escaped: "&" becomes "&amp;", and "<" and ">" become "&lt;"
        // and "&gt;".
        Assert.Equal((Environment.MachineName, "Kim &amp; Co", "p&lt;1&gt;", "42"), Sent());
        // The caller's own values win over the stored ones.
        Assert.Equal((Environment.MachineName, "Kim &amp; Co", "p&lt;1&gt;", "7"), Sent(new NameValueCollection { { "MandantId", "7" } }));
        // When the caller overrides only UserName, the stored password and mandant 42 are still
        // sent.
        Assert.Equal((Environment.MachineName, "Eva", "p&lt;1&gt;", "42"), Sent(new NameValueCollection { { "UserName", "Eva" } }));
        Assert.Equal((Environment.MachineName, "Eva", "p&lt;1&gt;", "88"), Sent(new NameValueCollection { { "UserName", "Eva" }, { "MandantId", "88" } }));

        // After logout, with a result not marked successful, mandant 42 from that result is not
        // sent and the headers return to the pre-login state.
        client.SetLoginInformation(LoginInformation.CreateLoggedOut());
        client.SetAuthentiactionResult(new AuthenticationResult { Account = new Account { Mandant = new Mandant { Id = 42 } } });
        Assert.Equal((Environment.MachineName, null, null, "0"), Sent());
    }

    [Fact]
    public void AuthenticatingAtriumRcpClient_url_encodes_all_headers_with_its_encoding()
    {
        // With Latin-1, "ö" is byte 0xF6 and "Ö" is 0xD6, and a space becomes "+", so the user
        // name comes back as "J%f6rg+%d6". The "&" of the password becomes "%26".
        var rpc = new AuthenticatingAtriumRcpClient(new AtriumRpcClient(server.Client()), Encoding.Latin1)
        {
            UserName = "Jörg Ö", Password = "p&w", MandantId = "42", AuthenticationType = "UserPassword"
        };
        var statusChanges = 0;
        // StatusChanged is counted here; the single Get below is expected to raise it exactly
        // once.
        rpc.StatusChanged += (_, _) => statusChanges++;

        var echo = rpc.Get<ServiceAnswer<Echo>>(AtriumModule.AboOnlineApp, "Echo", new NameValueCollection { { "Bezeichnung", "Ä b" }, { "MandantId", "7" } }).Payload;

        Assert.Equal(("J%f6rg+%d6", "p%26w", "UserPassword", "iso-8859-1"), (echo.Header("UserName"), echo.Header("Password"), echo.Header("AuthenticationType"), echo.Header("Encoding")));
        // The caller's headers are encoded too ("Ä b" gives "%c4+b"), and the caller's MandantId 7
        // wins over the property's 42.
        Assert.Equal(("%c4+b", "7"), (echo.Header("Bezeichnung"), echo.Header("MandantId")));
        Assert.Equal(1, statusChanges);

        var upload = rpc.Post<ServiceAnswer<Echo>>(AtriumModule.AboOnlineApp, "Echo", new MemoryStream("a"u8.ToArray()), null).Payload;
        // When a stream upload carries no caller headers, the property values are sent, including
        // MandantId 42.
        Assert.Equal(("J%f6rg+%d6", "42"), (upload.Header("UserName"), upload.Header("MandantId")));
    }
}
