// The library's one short example: calls parts 001-004 the way a caller would and prints what comes back.
// The last step asks the Atrium server stand-in (dotnet run --project stubs/AtriumServer) at the address given as first argument.
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Text;
using Atrium;
using Atrium.Authentication;
using Atrium.Communication;
using Atrium.Communication.Standard.Connections;
using Atrium.DataTransferObjects.Modules.Scheduler;
using Atrium.Infrastructure.Authentication;
using Atrium.Infrastructure.Configuration;
using Atrium.Infrastructure.PasswordManagement;
using Atrium.Infrastructure.PasswordManagement.PasswordHashers;
using Atrium.Modules.AccessControl;
using Atrium.Modules.Scheduler;

// The loader looks for configuration files through the folder object passed in here.
var loader = new AtriumConfigurationFileLoader(new AssemblyBasedAtriumConfigurationFolder());
var settings = loader.LoadFromXmlFile<PasswordManagerSettings>("PasswordManagerSettings.xml");
// Indexing [0] throws if AlgorithmSpecificSettings is empty; the first entry's Value is printed as
// the salt size.
Console.WriteLine($"Konfiguration: Algorithmus {settings.Algorithm}, Salt {settings.AlgorithmSpecificSettings[0].Value} Bytes");

ISaltProvider salts = new AtriumSaltProvider();
// All three hashers share one salt provider instance.
var passwords = new PasswordManager(settings, new IPasswordHasher[] { new SHA1PasswordHasher(salts), new SHA256PasswordHasher(salts), new SHA512PasswordHasher(salts) });
var stored = passwords.HashPassword(Encoding.UTF8.GetBytes("Geheim!1"));
// Prints one result for the exact password and one for "geheim", which differs in case and lacks
// "!1".
Console.WriteLine($"Passwort richtig: {passwords.VerifyPassword(stored, Encoding.UTF8.GetBytes("Geheim!1"))}, falsch: {passwords.VerifyPassword(stored, Encoding.UTF8.GetBytes("geheim"))}");

// Under the Cyclic rule, calls fall every 90 minutes from 6:00 to 22:00; counted from Start, that
// gives 6:00 and 7:30, so the call after 7:00 is 7:30.
var time = new SchedulerTime("Tagesabschluss") { IntervallType = SchedulerIntervallType.Cyclic, Cyclic = 90, Start = DateTime.Today.AddHours(6), Stop = DateTime.Today.AddHours(22) };
// The :g format uses the current culture's short date and time.
Console.WriteLine($"Scheduler: nach {DateTime.Today.AddHours(7):g} folgt {time.NextCall(DateTime.Today.AddHours(7)):g}");

var bereich = new BvVtsKundenBereich { BereichId = "12345678901", Bezeichnung = "x", SortOrder = 1 };
var errors = new List<ValidationResult>();
// With validateAllProperties true, every validation attribute on the properties is checked, not
// only Required; the bool result is ignored and each failure ends up in errors.
Validator.TryValidateObject(bereich, new ValidationContext(bereich), errors, validateAllProperties: true);
errors.ForEach(e => Console.WriteLine($"Validierung: {e.ErrorMessage}"));

var url = new Uri(args.FirstOrDefault() ?? "http://127.0.0.1:5080");
var anonymous = new Anonymous();
// The request timeout is 10000 ms, and one Anonymous instance fills the thumbprint,
// authentication-type and credentials roles.
var rpc = new AtriumRpcClient(new AtriumHttpClient(new NetworkConfig(url, 10000), new NetStandardHttpHandlerFactory(), new HttpsRequestHelperService(anonymous), anonymous, anonymous));
try
{
    var answer = rpc.Get<ServiceAnswer<List<AboTicket>>>(AtriumModule.AboOnlineApp, "GetAboTickets", new Dictionary<string, object>
    {
        ["anmeldenummer"] = "100234", ["nachname"] = "Müller", ["geburtsdatum"] = new DateTime(1980, 4, 12).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
    });
    answer.Payload.ForEach(t => Console.WriteLine($"Ticket: {t.VollerName}{(t.IstAbglaufen ? " (abgelaufen)" : "")}"));
}
catch (Exception ex)
{
    // Every exception type is caught, so timeouts, connection errors and failures while reading
    // the answer all end up here.
    Console.WriteLine($"Server {url} nicht erreichbar: {ex.Message}");
}

/// <summary>A ticket as the server's answer carries it.</summary>
public sealed class AboTicket
{
    public string VollerName { get; set; }
    public bool IstAbglaufen { get; set; }
}

/// <summary>No credentials, no pinned certificates: the connection of an anonymous caller.</summary>
internal sealed class Anonymous : IThumbprintService, IAuthenticationTypeProvider, INetworkCredentialsProvider
{
    /// <summary>
    /// An empty array, where AboApiService returns null; IThumbprintService treats both as no extra
    /// trusted certificates.
    /// </summary>
    public string[] GetThumbprints() => Array.Empty<string>();
    public AuthenticationType Authentication => AuthenticationType.UserPassword;
    public string User => string.Empty;
    public string Password => string.Empty;
    public string Domain => string.Empty;
}
