/*
 * Receives the ticket and title passed as Shell navigation query parameters for the ticket detail
 * page.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Sol.Mobile.Module.Abo.Models;
using Sol.Mobile.ViewModels;

namespace MobileAboRENLATOR.Features.AboTicket;

[QueryProperty(nameof(Ticket), nameof(Ticket) )]
[QueryProperty(nameof(Titel), nameof(Titel))]
public partial class RENLATORAboTicketViewModel : ViewModelBase
{
    [ObservableProperty]
    private Sol.Mobile.Module.Abo.Models.AboTicket ticket;
}
