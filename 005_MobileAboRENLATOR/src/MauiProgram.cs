/*
 * Sets up dependency injection for the app. The shell, configuration, account data, screen
 * security and Abo API service are singletons, so one instance of each serves the whole app. Every
 * page and view model is transient, so a new one is created each time it is resolved.
 */
using MobileAboRENLATOR.Features.AboTicket;
using MobileAboRENLATOR.Features.Authentifizierung;
using MobileAboRENLATOR.Features.AutoLogin;
using MobileAboRENLATOR.Services;
using Plugin.Maui.ScreenSecurity;
using Sol.Mobile.Service;
using Sol.Mobile.Services;

namespace MobileAboRENLATOR;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder.UseMauiApp<App>();

        // A singleton, so the shell that App receives in its constructor is the same one used for
        // the window.
        builder.Services.AddSingleton<AppShell>();
        builder.Services.AddSingleton<IAppConfig, AppConfig>();
        builder.Services.AddSingleton<IAccountDataProvider, AccountDataProvider>();
        builder.Services.AddSingleton<IScreenSecurity, ScreenSecurity>();
        // A single AboApiService means a single lazily built Atrium client and a single lock
        // guarding the stored tickets file, which instance-per-resolve would split.
        builder.Services.AddSingleton<IAboApiService, AboApiService>();

        builder.Services.AddTransient<RENLATORAutoLoginView>();
        builder.Services.AddTransient<RENLATORAutoLoginViewModel>();
        builder.Services.AddTransient<AuthentifizierungView>();
        builder.Services.AddTransient<AuthentifizierungViewModel>();
        builder.Services.AddTransient<RENLATORAboTicketUebersichtView>();
        builder.Services.AddTransient<RENLATORAboTicketUebersichtViewModel>();
        builder.Services.AddTransient<RENLATORAboTicketView>();
        builder.Services.AddTransient<RENLATORAboTicketViewModel>();

        return builder.Build();
    }
}
