using System.Globalization;
using System.Text.Json;
using Atrium;
using Atrium.Authentication;
using Atrium.Communication;
using Atrium.Communication.Standard.Connections;
using Atrium.Infrastructure.Authentication;
using Sol.Mobile.Module.Abo.Models;
using Sol.Mobile.Service;

namespace MobileAboRENLATOR.Services;

/// <summary>
/// Asks the Atrium server (setting "AtriumServerUrl") for the holder's tickets through Atrium.Communication and keeps
/// the last answer on the device, which answers for the same holder while the device is offline or the server can't
/// be reached. An error answer of the server is thrown to the caller.
/// </summary>
public class AboApiService : IAboApiService
{
    private const int TimeoutMilliSeconds = 15000;

    private readonly Lazy<AtriumRpcClient> client;
    private readonly string filePath = Path.Combine(FileSystem.Current.AppDataDirectory, "tickets.json");
    // Loads running side by side write and read the file; one at a time.
    private readonly object fileLock = new();

    public AboApiService(IAppConfig config)
    {
        client = new(() => new AtriumRpcClient(new AtriumHttpClient(
            new NetworkConfig(new Uri(config.GetString("AtriumServerUrl")), TimeoutMilliSeconds),
            new NetStandardHttpHandlerFactory(),
            new HttpsRequestHelperService(AnonymousConnection.Instance),
            AnonymousConnection.Instance,
            AnonymousConnection.Instance)));
    }

    public void DeleteTicketsFromDevice()
    {
        lock (fileLock)
        {
            File.Delete(filePath);
        }
    }

    public async Task<List<AboTicket>> GetAbos(string abfrageNr, string nachname, DateTime? geburtsdatum)
    {
        var holder = new StoredTickets { Anmeldenummer = abfrageNr, Nachname = nachname, Geburtsdatum = geburtsdatum };
        if (Connectivity.NetworkAccess != NetworkAccess.Internet)
        {
            return ReadStored(holder) ?? throw new InvalidOperationException("Keine Internetverbindung und keine Tickets auf dem Gerät.");
        }

        try
        {
            var query = new Dictionary<string, object>
            {
                ["anmeldenummer"] = abfrageNr,
                ["nachname"] = nachname,
                ["geburtsdatum"] = geburtsdatum?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
            };
            // The client blocks while it waits for the server, so it runs off the UI thread.
            var answer = await Task.Run(() => client.Value.Get<ServiceAnswer<List<AboTicket>>>(AtriumModule.AboOnlineApp, "GetAboTickets", query));
            if (!answer.OperationSuccessfull)
            {
                throw new InvalidOperationException(answer.ServiceMessage);
            }

            holder.Tickets = answer.Payload ?? new List<AboTicket>();
            lock (fileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                File.WriteAllText(filePath, JsonSerializer.Serialize(holder));
            }

            return holder.Tickets;
        }
        catch (AtriumCommunicationException) when (ReadStored(holder) is { } stored)
        {
            return stored;
        }
    }

    private List<AboTicket> ReadStored(StoredTickets holder)
    {
        StoredTickets stored;
        lock (fileLock)
        {
            stored = File.Exists(filePath) ? JsonSerializer.Deserialize<StoredTickets>(File.ReadAllText(filePath)) : null;
        }

        return stored is not null && stored.Anmeldenummer == holder.Anmeldenummer && stored.Nachname == holder.Nachname
            && stored.Geburtsdatum == holder.Geburtsdatum ? stored.Tickets : null;
    }

    private sealed class StoredTickets
    {
        public string Anmeldenummer { get; set; }

        public string Nachname { get; set; }

        public DateTime? Geburtsdatum { get; set; }

        public List<AboTicket> Tickets { get; set; }
    }

    /// <summary>The app signs in to no one and trusts no certificate beyond the platform's.</summary>
    private sealed class AnonymousConnection : IThumbprintService, IAuthenticationTypeProvider, INetworkCredentialsProvider
    {
        public static readonly AnonymousConnection Instance = new();

        public AuthenticationType Authentication => AuthenticationType.UserPassword;

        public string User => null;

        public string Password => null;

        public string Domain => null;

        public string[] GetThumbprints() => null;
    }
}
