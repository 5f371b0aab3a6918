/*
 * Code-behind for the startup page that only binds its view model; the view model's constructor
 * makes the routing decision.
 */
using MobileAboRENLATOR.Features.AboTicket;
using System.Net.Http;
using Sol.Mobile.Extensions;
using Sol.Mobile.Login.Features.Bankkartennummer;
using Sol.Mobile.Services;
using Telerik.Maui.Controls;
using Sol.Mobile.Login.Features.Registrierung;


namespace MobileAboRENLATOR.Features.AutoLogin;

public partial class RENLATORAutoLoginView : ContentPage
{
	public RENLATORAutoLoginView(RENLATORAutoLoginViewModel viewModel)
	{
        InitializeComponent();
        this.BindingContext = viewModel;

    }
}
