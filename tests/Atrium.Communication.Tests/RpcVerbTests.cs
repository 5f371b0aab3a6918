/*
 * These tests run AtriumRpcClient's verbs through the HTTP transport. One test starts
 * AtriumServer.Program in process and reads real Abo tickets. The rest use the shared EchoServer
 * to check path, query and header building, the StatusChanged and DataReceived events, and XML
 * request bodies. They also check the mapping of error statuses to exceptions, per-call and
 * configured timeouts, and a refused connection.
 */
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Xml.Serialization;
using Atrium.Communication.Parser;
using Xunit;
using static Atrium.Communication.Tests.Given;

namespace Atrium.Communication.Tests;

/// <summary>The RPC verbs by module and method through the HTTP transport.</summary>
public sealed class RpcVerbTests(EchoServer server) : IClassFixture<EchoServer>
{
    [Fact]
    public async Task Get_of_the_app_reaches_the_Atrium_server_and_comes_back_parsed()
    {
        // Port 0 lets the OS choose, so the real address is read from app.Urls.
        var app = await AtriumServer.Program.StartAsync("http://127.0.0.1:0");
        try
        {
            var rpc = new AtriumRpcClient(Client(new Uri(app.Urls.First())));
            // The query pairs become the query string of AboOnlineApp/GetAboTickets.
            var answer = rpc.Get<ServiceAnswer<List<AboTicket>>>(AtriumModule.AboOnlineApp, "GetAboTickets", Query(("anmeldenummer", "100871"), ("nachname", "schmidt"), ("geburtsdatum", "1975-09-30")));

            Assert.True(answer.OperationSuccessfull);
            Assert.Equal([("Seniorenabo Zone 1", false), ("Jobticket 2025", true), ("Fahrradmitnahme Jahreskarte", false)], answer.Payload.Select(t => (t.VollerName, t.IstAbglaufen)));
            // Leaving out anmeldenummer and geburtsdatum gets status 400, thrown as
            // ServerException. Its FriendlyMessage comes from the server's envelope.
            var error = Assert.Throws<ServerException>(() => rpc.Get<ServiceAnswer<List<AboTicket>>>(AtriumModule.AboOnlineApp, "GetAboTickets", Query(("nachname", "Schmidt"))));
            Assert.Equal(HttpStatusCode.BadRequest, error.HttpStatusCode);
            Assert.Contains("erforderlich", error.FriendlyMessage);
        }
        finally
        {
            await app.DisposeAsync();
        }
    }

    [Fact]
    public void Get_sends_path_query_and_headers_and_raises_the_events()
    {
        var client = server.Client();
        var rpc = new AtriumRpcClient(client);
        var status = new List<ServiceParserStatusEventArgs>();
        var received = new List<ReceivedDataContext>();
        rpc.StatusChanged += (_, e) => status.Add(e);
        client.DataReceived += (_, e) => received.Add(e.Context);

        var echo = rpc.Get<ServiceAnswer<Echo>>("Abo", "Echo", Query(("nr", 7), ("name", "a b&c")), new NameValueCollection { { "X-Test", "1" } }).Payload;

        // Query values are percent-escaped: a space becomes %20 and "&" becomes %26. The custom
        // header arrives unchanged.
        Assert.Equal(("GET", "/Abo/Echo", "?nr=7&name=a%20b%26c", "1"), (echo.Verb, echo.Path, echo.Query, echo.Header("X-Test")));
        // A single, non-streamed answer raises StatusChanged once, as part 1 of 1.
        Assert.Equal((1, 1), (status.Single().OverallParts, status.Single().Part));
        // The transport's DataReceived reports the answer's content type.
        Assert.Equal(ContentTypes.ApplicationXml, received.Single().ContentType);
    }

    [Fact]
    public void Post_put_and_delete_send_the_request_object_as_xml()
    {
        var rpc = new AtriumRpcClient(server.Client());
        var order = new Order { Nr = 7, Text = "Jahresabo" };

        // The generic argument order differs: Post takes the request type first, while Put and
        // Delete take the answer type first.
        var echoes = new[]
        {
            rpc.Post<Order, ServiceAnswer<Echo>>(AtriumModule.AboOnlineApp, "Echo", order),
            rpc.Put<ServiceAnswer<Echo>, Order>(AtriumModule.AboOnlineApp, "Echo", order),
            rpc.Delete<ServiceAnswer<Echo>, Order>(AtriumModule.AboOnlineApp, "Echo", order),
        }.Select(a => a.Payload).ToList();

        Assert.Equal(["POST", "PUT", "DELETE"], echoes.Select(e => e.Verb));
        // Each echoed body is deserialized back with XmlSerializer and must match the order that
        // was sent.
        Assert.All(echoes, e => Assert.Equal((7, "Jahresabo"), Read<Order>(e.Body) is var o ? (o.Nr, o.Text) : default));
        // StartsWith allows for a charset added to the content type.
        Assert.All(echoes, e => Assert.StartsWith(ContentTypes.ApplicationXml, e.Header("Content-Type")));
        // A Post without a request object sends an empty body.
        Assert.Equal(("POST", ""), rpc.Post<ServiceAnswer<Echo>>("Abo", "Echo").Payload is var p ? (p.Verb, p.Body) : default);
    }

    [Fact]
    public void Error_answers_throw_by_status_with_the_message_of_the_envelope()
    {
        var rpc = new AtriumRpcClient(server.Client());
        // ?status makes EchoServer answer with an error envelope of that status.
        void Call(int status) => rpc.Get<ServiceAnswer<Echo>>("Abo", "Echo", Query(("status", status)));

        Assert.Equal("Fehler 409", Assert.Throws<HttpConflictException>(() => Call(409)).FriendlyMessage);
        Assert.Throws<AccessDeniedException>(() => Call(401));
        Assert.Throws<AccessDeniedException>(() => Call(403));
        // Statuses without a dedicated exception, such as 500, become ServerException with the
        // status and the envelope message.
        var error = Assert.Throws<ServerException>(() => Call(500));
        Assert.Equal((HttpStatusCode.InternalServerError, "Fehler 500"), (error.HttpStatusCode, error.FriendlyMessage));
    }

    [Fact]
    public void Timeouts_and_an_unreachable_server_throw_a_communication_exception()
    {
        var client = server.Client(timeoutMilliSeconds: 5000);
        // A per-call timeout of 200 ms wins over the client's 5000 ms while the server waits 3000
        // ms.
        Assert.Throws<AtriumCommunicationException>(() => client.Get<ServiceAnswer<Echo>>("Abo/Echo", Query(("delayMs", 3000)), 200));
        // Replacing NetworkConfig changes the timeout for all later calls.
        client.NetworkConfig = new NetworkConfig(server.Url, 200);
        Assert.Throws<AtriumCommunicationException>(() => client.Get<ServiceAnswer<Echo>>("Abo/Echo", Query(("delayMs", 3000))));

        // A listener is started and stopped to find a port nothing listens on, so the connection
        // attempt is refused.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var closedPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        client.NetworkConfig = new NetworkConfig(new Uri($"http://127.0.0.1:{closedPort}"), 5000);
        Assert.Throws<AtriumCommunicationException>(() => client.Get<ServiceAnswer<Echo>>("Abo/Echo"));
    }

    /// <summary>
    /// Parses an echoed XML body back into T.
    /// </summary>
    private static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
}
