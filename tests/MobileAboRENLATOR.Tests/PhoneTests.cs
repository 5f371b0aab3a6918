/*
 * End-to-end tests of the mobile app against a local Atrium server. The collection fixture starts
 * one server for all tests on a free loopback port and publishes its URL through the
 * AtriumServerUrl environment variable, which the app reads when it starts. Each test starts the
 * app on the PhoneHost phone with its own data folder and drives the screens by text: filling
 * fields, pressing and tapping, and waiting until some text appears. Tests that restart the app
 * reuse the same folder, which is how a stored account and stored tickets carry over between
 * starts. Parallel runs are turned off because the tests share the environment variable.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using PhoneHost;
using Plugin.Maui.ScreenSecurity;
using Sol.Mobile.Models;
using Sol.Mobile.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MobileAboRENLATOR.Tests;

/// <summary>The Atrium server stand-in on a free port of 127.0.0.1, which the app is pointed at by its setting.</summary>
public sealed class ServerFixture : IAsyncLifetime
{
    public WebApplication Server { get; private set; }

    public async Task InitializeAsync()
    {
        // Port 0 lets the system choose a free port, and Urls then holds the address actually
        // bound.
        Server = await AtriumServer.Program.StartAsync("http://127.0.0.1:0");
        // The app expects a trailing slash on the base address.
        Environment.SetEnvironmentVariable("AtriumServerUrl", Server.Urls.Single() + "/");
    }

    public async Task DisposeAsync()
    {
        // The variable is cleared before the server goes away.
        Environment.SetEnvironmentVariable("AtriumServerUrl", null);
        await Server.DisposeAsync();
    }
}

/// <summary>
/// Every test class in the "Server" collection shares one ServerFixture instance.
/// </summary>
[CollectionDefinition("Server")]
public sealed class ServerCollection : ICollectionFixture<ServerFixture>
{
}

/// <summary>The app as MauiProgram joins it, on the PhoneHost phone, each test with its own data folder.</summary>
[Collection("Server")]
public sealed class PhoneTests : IAsyncLifetime
{
    /// <summary>
    /// Ticket names served for the known holder. The expired one must never be shown.
    /// </summary>
    private const string ValidTicket = "Jahresabo Erwachsene Zone 1-3";
    private const string ExpiredTicket = "Monatsabo Oktober 2026";

    /// <summary>
    /// One data folder per test instance, deleted in DisposeAsync after the phone is disposed.
    /// </summary>
    private readonly string data = Directory.CreateTempSubdirectory("h005-").FullName;
    private Phone phone;

    /// <summary>
    /// Resolved from the running app's container, so it needs a started phone.
    /// </summary>
    private IAccountDataProvider Accounts => phone.App.Services.GetRequiredService<IAccountDataProvider>();

    public async Task InitializeAsync() => phone = await Phone.StartAsync(data);

    public Task DisposeAsync()
    {
        phone.Dispose();
        Directory.Delete(data, true);
        return Task.CompletedTask;
    }

    [Fact]
    public async Task Start_without_account_opens_login_showing_the_version()
    {
        // WaitUntil returns the screen text once it contains the given text.
        var screen = await phone.WaitUntil("(Authentifizieren)");

        Assert.Equal("//login", phone.Location);
        // The version shown has three parts, taken from the app assembly.
        Assert.Contains("Version " + typeof(MauiProgram).Assembly.GetName().Version!.ToString(3), screen);
    }

    [Fact]
    public async Task Login_with_an_empty_field_shows_Eingabe_erforderlich()
    {
        // Geburtsdatum stays empty, which triggers the required-field popup.
        await phone.Fill("Nachname", "Müller");
        await phone.Fill("Anmeldenummer", "100234");
        await phone.Press("Authentifizieren");

        Assert.Contains("Eingabe erforderlich", await phone.WaitUntil("--- popup ---"));
        Assert.Null(await Accounts.GetStoredAccount());
    }

    [Fact]
    public async Task Login_of_a_known_holder_stores_the_account_and_lists_only_valid_tickets()
    {
        // Name and number are padded with spaces. The stored account shows them trimmed.
        var screen = await LogIn(" Müller ", " 100234 ");

        Assert.DoesNotContain(ExpiredTicket, screen);
        Assert.Equal("//nav/home", phone.Location);
        var account = await Accounts.GetStoredAccount();
        Assert.Equal(("100234", "Müller"), (account.Kundennummer, account.Nachname));
    }

    [Fact]
    public async Task Login_of_an_unknown_holder_shows_Authentifizierung_fehlgeschlagen_and_stores_nothing()
    {
        await phone.Fill("Nachname", "Niemand");
        await phone.Fill("Anmeldenummer", "999999");
        await phone.Fill("Geburtsdatum", "1980-04-12");
        await phone.Press("Authentifizieren");

        Assert.Contains("Authentifizierung fehlgeschlagen", await phone.WaitUntil("--- popup ---"));
        Assert.Null(await Accounts.GetStoredAccount());
    }

    [Fact]
    public async Task Start_with_stored_account_and_server_gone_shows_the_tickets_kept_on_the_device()
    {
        await RestartWithStoredAccount();
        var serverUrl = Environment.GetEnvironmentVariable("AtriumServerUrl");
        // Binds a free port and releases it at once, so the URL points to a port where nothing
        // listens, as if the server were gone.
        var unused = new TcpListener(IPAddress.Loopback, 0);
        unused.Start();
        Environment.SetEnvironmentVariable("AtriumServerUrl", $"http://127.0.0.1:{((IPEndPoint)unused.LocalEndpoint).Port}/");
        unused.Stop();
        try
        {
            phone.Dispose();
            // Restarts on the same folder, so the tickets kept from the earlier start must be
            // shown.
            phone = await Phone.StartAsync(data);

            Assert.DoesNotContain(ExpiredTicket, await phone.WaitUntil(ValidTicket));
        }
        finally
        {
            // Restores the fixture's URL for the tests that follow.
            Environment.SetEnvironmentVariable("AtriumServerUrl", serverUrl);
        }
    }

    [Fact]
    public async Task Start_offline_longer_than_DaysAfterReloginRequired_deletes_the_tickets_and_shows_the_popup()
    {
        await RestartWithStoredAccount();
        var account = await Accounts.GetStoredAccount();
        // Puts the last online time eight days back, beyond DaysAfterReloginRequired, before
        // restarting offline.
        account.LastOnline = DateTime.Now.AddDays(-8);
        await Accounts.SetStoredAccount(account);
        phone.Dispose();

        phone = await Phone.StartAsync(data, online: false);

        var screen = await phone.WaitUntil("Internetverbindung notwendig");
        Assert.DoesNotContain(ValidTicket, screen);
        // The stored tickets are deleted, not just hidden.
        Assert.False(File.Exists(Path.Combine(data, "tickets.json")));
    }

    [Fact]
    public async Task Tapping_a_ticket_opens_its_detail_under_screen_protection_until_it_is_left()
    {
        await LogIn("Müller", "100234");
        var screenSecurity = phone.App.Services.GetRequiredService<IScreenSecurity>();

        await phone.Tap(ValidTicket);

        var screen = await phone.WaitUntil("== Fahrschein ");
        Assert.Contains(ValidTicket, screen);
        // Protection is switched on while the detail screen is open and off again once the app is
        // back on the overview.
        Assert.True(screenSecurity.IsProtectionEnabled);
        await phone.Back();
        await phone.WaitUntil(s => phone.Location == "//nav/home");
        Assert.False(screenSecurity.IsProtectionEnabled);
    }

    /// <summary>
    /// Stores the known holder's account on the device and starts the phone again, which opens the overview and loads
    /// the tickets from the server.
    /// </summary>
    private async Task RestartWithStoredAccount()
    {
        // The birth date matches the one LogIn enters, so both paths reach the same holder.
        await Accounts.SetStoredAccount(new Account { Kundennummer = "100234", Nachname = "Müller", Geburtsdatum = new DateTime(1980, 4, 12) });
        phone.Dispose();
        phone = await Phone.StartAsync(data);
        var screen = await phone.WaitUntil(ValidTicket);
        Assert.Equal("//nav/home", phone.Location);
        Assert.DoesNotContain(ExpiredTicket, screen);
    }

    /// <summary>
    /// Enters a fixed birth date and returns the screen once the valid ticket is listed.
    /// </summary>
    private async Task<string> LogIn(string nachname, string anmeldenummer)
    {
        await phone.Fill("Nachname", nachname);
        await phone.Fill("Anmeldenummer", anmeldenummer);
        await phone.Fill("Geburtsdatum", "1980-04-12");
        await phone.Press("Authentifizieren");
        return await phone.WaitUntil(ValidTicket);
    }
}
