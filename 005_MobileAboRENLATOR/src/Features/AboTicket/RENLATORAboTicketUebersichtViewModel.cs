/*
 * Loads the stored account's tickets into an observable list for the overview page and keeps that
 * list current. Loading starts in the constructor on a background task. It runs again for each
 * CurrentAccountChangedMessage received through the weak messenger, and on pull-to-refresh from
 * the view. Each load records the time when the device is online, and then takes one of two paths.
 * If the account has been offline longer than the configured number of days, it wipes the tickets
 * stored on the device; otherwise it fetches tickets from the API service and drops expired ones.
 * Selecting a ticket navigates to the detail page with the ticket and a title.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Sol.Mobile.Extensions;
using MobileAboRENLATOR.Services;
using Sol.Mobile.Module.Abo.Models;
using Sol.Mobile.ViewModels;
using Sol.Mobile.Models;
using Sol.Mobile.Service;
using CommunityToolkit.Mvvm.Messaging;
using Sol.Mobile.Messages;
using Sol.Mobile.Services;
using Eos.Diagnostics;
using Eos.Collections;
using Sol.Mobile.Features.CustomPopup;
using CommunityToolkit.Maui.Views;
using Eos;
using Sol;
using System.Collections.ObjectModel;

namespace MobileAboRENLATOR.Features.AboTicket;

public partial class RENLATORAboTicketUebersichtViewModel : ViewModelBase, IRecipient<CurrentAccountChangedMessage>
{
    /// <summary>
    /// Recomputed at the end of every load, failed ones included, so the empty-state flag follows
    /// Tickets.
    /// </summary>
    [ObservableProperty]
    private bool hasNoTickets;
    /// <summary>
    /// The setter replaces the whole collection and raises change notification, so each load swaps
    /// in a new list instead of changing the bound one.
    /// </summary>
    public ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket> Tickets
    {
        get => tickets;
        set
        {
            tickets = value;
            OnPropertyChanged(nameof(Tickets));
        }
    }

    /// <summary>
    /// Height in device-independent units for the current-tickets area, set once from the
    /// constructor by SetUiAttributes.
    /// </summary>
    public int AktuelleTicketsHeight
    {
        get => aktuelleTicketsHeight;

        set => SetProperty(ref aktuelleTicketsHeight, value, nameof(AktuelleTicketsHeight));
    }

    private static readonly ILog Log = LogManager.GetLog(typeof(RENLATORAboTicketUebersichtView));
    private int aktuelleTicketsHeight;

    private ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket> tickets;
    private readonly IAboApiService aboService;
    private readonly IAccountDataProvider accountDataProvider;
    private readonly IAppConfig config;

    public RENLATORAboTicketUebersichtViewModel(IAboApiService aboService, IAccountDataProvider accountDataProvider, IAppConfig config)
    {
        this.aboService = aboService;
        this.accountDataProvider = accountDataProvider;
        this.config = config;
        // Registration makes Receive run whenever a CurrentAccountChangedMessage is sent, for
        // example after login or auto-login.
        WeakReferenceMessenger.Default.Register(this);
        // The initial load is not awaited, and LoadTicketsAsync catches its own exceptions.
        Task.Run(async () => await LoadTicketsAsync());

        SetUiAttributes();
    }



    /// <summary>
    /// Null messages or messages without an account are ignored; otherwise a full load with the
    /// busy indicator runs.
    /// </summary>
    public async void Receive(CurrentAccountChangedMessage message)
    {
        if (message?.Value is not null)
        {
            await LoadTicketsAsync();
        }

    }

    /// <summary>
    /// The view passes false for pull-to-refresh, where the list shows its own spinner.
    /// </summary>
    public async Task LoadTicketsAsync(bool useBusyIndicator=true)
    {
        try
        {
            if(useBusyIndicator)
            {
                IsBusy = true;
            }
            
            
            var account = await accountDataProvider.GetStoredAccount();
            // A missing stored account fails here and ends in the catch, which leaves an empty
            // list.
            Assert.NotNull(account, nameof(account));

            // LastOnline only moves forward when the device reports internet access, and it drives
            // the offline check below.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                account.LastOnline = DateTime.Now;
                await accountDataProvider.SetStoredAccount(account);
            }
            int? daysAfterReloginRequired = config.GetInt("DaysAfterReloginRequired");
            // A missing, zero or negative setting disables the check. Example: a value of 14 gives
            // lastValid as now minus 14 days, and an account last online 20 days ago falls before
            // it.
            var lastValid = daysAfterReloginRequired is > 0 ? DateTime.Now.AddDays((double)-daysAfterReloginRequired) : null as DateTime?;
            var aboTickets = new List<Sol.Mobile.Module.Abo.Models.AboTicket>();

            // When the account has been offline too long, stored tickets are removed and a popup
            // asks for a connection; aboTickets stays empty, so the list ends up empty below.
            if (lastValid is not null && account.LastOnline < lastValid)
            {

                aboService.DeleteTicketsFromDevice();
                Tickets = new ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket>();
                var popup = new PopupView(new PopupViewModel { PopupTitel = "Internetverbindung notwendig", Message = "Ihre Tickets müssen mit einer aktiven Internetverbindung aktualisiert werden." });
                // Marshalled to the main thread because this load can run on the background task
                // started by the constructor.
                await MainThread.InvokeOnMainThreadAsync(() => Shell.Current.CurrentPage.ShowPopupAsync(popup));
            }
            else
            {
                aboTickets = await aboService.GetAbos(account.Kundennummer, account.Nachname, account.Geburtsdatum);

            }

            
            
            if (aboTickets.Any())
            {
                // Expired tickets are dropped; if every ticket is expired the list is empty and
                // HasNoTickets becomes true.
                Tickets = new ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket>(aboTickets.Where(t=> !t.IstAbglaufen));
            }
            else
            {
                Tickets= new ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket>();
            }
           
            
            
            
        }
        catch (Exception ex)
        {
            Log.Error("Fehler beim Laden der Tickets", ex);
            Tickets = new ObservableCollection<Sol.Mobile.Module.Abo.Models.AboTicket>();
        }
        finally
        {
            if (useBusyIndicator)
            {
                IsBusy = false;
            }
            
            // Runs after both success and failure, so the flag matches the final list.
            HasNoTickets = Tickets.IsNullOrEmpty();


        }
    }

    private void SetUiAttributes()
    {
        // Pixel height divided by density gives device-independent units, and 40% of that is kept.
        // Example: 2400 px at density 3 gives 800, and 800 times 0.4 gives 320.
        AktuelleTicketsHeight = Convert.ToInt32(Math.Round(DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density * 0.4));
    }

    [RelayCommand]
    private async Task ItemSelected(Sol.Mobile.Module.Abo.Models.AboTicket ticket)
    {
        try
        {
            // The keys must match the QueryProperty names on RENLATORAboTicketViewModel; the title
            // depends on whether the ticket is expired.
            var navigationParameter = new Dictionary<string, object>
            {
                { "Ticket", ticket },
                {"Titel", ticket.IstAbglaufen ? "Fahrschein ungültig" : "Fahrschein" }
            };

            await Task.Delay(100);
            await Shell.Current.GoToAsync(nameof(RENLATORAboTicketView), navigationParameter);
        }
        catch (Exception ex)
        {
            // Navigation errors are only logged, and the user stays on the overview.
            Log.Error("Fehler beim Anzeigen des Tickets", ex);

        }

    }






}
