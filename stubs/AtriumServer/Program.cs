// Stand-in for the Atrium server: answers the app's RPC call AboOnlineApp/GetAboTickets in the ServiceAnswer envelope ("AtriumResponse" XML), from the ticket holders of its data file.
using System.Globalization;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace AtriumServer;

public static class Program
{
    /// <summary>Runs the server on the "Urls" of appsettings.json (or of the command line).</summary>
    public static void Main(string[] args) => Create(args, null).Run();

    /// <summary>Starts the server on <paramref name="urls"/> (e.g. "http://127.0.0.1:0") with the given data file; stop it with StopAsync.</summary>
    public static async Task<WebApplication> StartAsync(string urls, string dataFile = null)
    {
        var app = Create([], dataFile);
        app.Urls.Clear();
        app.Urls.Add(urls);
        await app.StartAsync();
        return app;
    }

    private static WebApplication Create(string[] args, string dataFile)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var app = builder.Build();
        var holders = XDocument.Load(Path.Combine(AppContext.BaseDirectory, dataFile ?? app.Configuration["DataFile"] ?? "tickets.xml")).Root!.Elements("TicketHolder").ToList();

        // GET AboOnlineApp/GetAboTickets?anmeldenummer=..&nachname=..&geburtsdatum=yyyy-MM-dd: the tickets of the holder
        // that matches all three values (trimmed; the surname ignoring case), each marked expired when its GueltigBis
        // lies before today. An unknown holder gets an empty list.
        app.MapGet("/AboOnlineApp/GetAboTickets", (HttpRequest request) =>
        {
            string anmeldenummer = request.Query["anmeldenummer"].ToString().Trim();
            string nachname = request.Query["nachname"].ToString().Trim();
            string geburtsdatum = request.Query["geburtsdatum"].ToString().Trim();
            if (anmeldenummer.Length == 0 || nachname.Length == 0
                || !DateTime.TryParseExact(geburtsdatum, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                return Answer(HttpStatusCode.BadRequest, "anmeldenummer, nachname und geburtsdatum (yyyy-MM-dd) sind erforderlich.", null);
            }

            var tickets = holders
                .Where(h => Value(h, "Anmeldenummer") == anmeldenummer
                    && string.Equals(Value(h, "Nachname"), nachname, StringComparison.OrdinalIgnoreCase)
                    && Value(h, "Geburtsdatum") == geburtsdatum)
                .SelectMany(h => h.Elements("Ticket"))
                .Select(t => new XElement("AboTicket",
                    new XElement("VollerName", Value(t, "VollerName")),
                    new XElement("IstAbglaufen", DateTime.ParseExact(Value(t, "GueltigBis"), "yyyy-MM-dd", CultureInfo.InvariantCulture) < DateTime.Today ? "true" : "false")));
            return Answer(HttpStatusCode.OK, string.Empty, new XElement("Payload", tickets));
        });
        return app;
    }

    private static string Value(XElement element, string attribute) => ((string)element.Attribute(attribute) ?? string.Empty).Trim();

    /// <summary>The ServiceAnswer envelope: success with status OK, else the status and message of the failure.</summary>
    private static IResult Answer(HttpStatusCode status, string message, XElement payload) =>
        Results.Text(
            new XDocument(new XElement("AtriumResponse",
                new XAttribute("OperationSuccessfull", status == HttpStatusCode.OK ? "true" : "false"),
                new XElement("Message", message),
                new XElement("StatusCode", status.ToString()),
                payload)).ToString(),
            "application/xml; charset=utf-8",
            Encoding.UTF8,
            (int)status);
}
