/*
 * Builds the app's navigation from three top-level shell items plus one pushed detail route; every
 * page comes from the service provider rather than being constructed here, so pages and view
 * models get their dependencies injected.
 */
using MobileAboRENLATOR.Features.AboTicket;
using MobileAboRENLATOR.Features.Authentifizierung;
using MobileAboRENLATOR.Features.AutoLogin;

namespace MobileAboRENLATOR;

/// <summary>
/// Starts on the auto-login page, which routes to "///login" or "///nav/home"; a ticket opens on the detail route.
/// </summary>
public class AppShell : Shell
{
    public AppShell(IServiceProvider services)
    {
        Items.Add(Content<RENLATORAutoLoginView>(services, "autologin"));
        Items.Add(Content<AuthentifizierungView>(services, "login"));
        Items.Add(new TabBar { Route = "nav", Items = { Content<RENLATORAboTicketUebersichtView>(services, "home") } });
        // Registered under the type's name, so navigating to nameof(RENLATORAboTicketView)
        // resolves a page from the container; because the page is transient, each navigation gets
        // a new one.
        Routing.RegisterRoute(nameof(RENLATORAboTicketView), new ServiceRouteFactory<RENLATORAboTicketView>(services));
    }

    /// <summary>
    /// The DataTemplate defers resolution, so a page and its view model are created only when the
    /// item is first shown.
    /// </summary>
    private static ShellContent Content<TPage>(IServiceProvider services, string route) where TPage : Page =>
        new() { Route = route, ContentTemplate = new DataTemplate(() => services.GetRequiredService<TPage>()) };

    private sealed class ServiceRouteFactory<TPage> : RouteFactory where TPage : Page
    {
        private readonly IServiceProvider services;

        public ServiceRouteFactory(IServiceProvider services) => this.services = services;

        public override Element GetOrCreate() => services.GetRequiredService<TPage>();

        /// <summary>
        /// Ignores the provider that Shell passes in and always uses the one given at construction.
        /// </summary>
        public override Element GetOrCreate(IServiceProvider services) => this.services.GetRequiredService<TPage>();
    }
}
