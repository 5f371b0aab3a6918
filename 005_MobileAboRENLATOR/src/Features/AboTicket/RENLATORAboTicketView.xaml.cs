/*
 * Code-behind for the single ticket page: it binds the view model and turns on the screen-security
 * plugin's protection while the page is visible. It switches the protection off again when the
 * page disappears, which ties the protection to the page's lifecycle.
 */
using CommunityToolkit.Mvvm.Messaging;
using MobileAboRENLATOR.Messages;
using MobileAboRENLATOR.Views;
using Plugin.Maui.ScreenSecurity;
using Sol.Mobile;
using Sol.Mobile.Messages;

namespace MobileAboRENLATOR.Features.AboTicket;

public partial class RENLATORAboTicketView : ContentPage
{
    private readonly IScreenSecurity screenSecurity;

    public RENLATORAboTicketView(RENLATORAboTicketViewModel viewModel, IScreenSecurity screenSecurity)
    {
        InitializeComponent();
        this.BindingContext = viewModel;
        this.screenSecurity = screenSecurity;
    }

    protected override void OnAppearing()
    {
        screenSecurity.ActivateScreenSecurityProtection();

        base.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        screenSecurity.DeactivateScreenSecurityProtection();

        base.OnDisappearing();
    }
}
