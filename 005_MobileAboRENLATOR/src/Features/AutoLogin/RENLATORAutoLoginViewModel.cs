/*
 * Decides at startup whether login can be skipped. With no stored account it goes to the login
 * route; otherwise it announces the stored account and opens the home route. The check is started
 * from the constructor as async void, so construction finishes before the navigation happens.
 */
using CommunityToolkit.Mvvm.Input;
using Sol.Mobile.Extensions;
using Sol.Mobile.ViewModels;
using Sol.Mobile.Models;
using Sol.Mobile.Services;
using Telerik.Maui.Controls;
using Sol.Mobile.Messages;
using Sol.Mobile.Login.Features.Bankkartennummer;
using Sol.Mobile.Login.Services.Request;
using Microsoft.Extensions.DependencyInjection;
using Sol.Mobile.Login.Features.Registrierung;
using CommunityToolkit.Mvvm.Messaging;


namespace MobileAboRENLATOR.Features.AutoLogin
{
    public sealed  class RENLATORAutoLoginViewModel : ViewModelBase
    {
        private readonly IAccountDataProvider accountDataProvider;

        public RENLATORAutoLoginViewModel(IAccountDataProvider accountDataProvider)
        {
            this.accountDataProvider = accountDataProvider;

            CheckUserLoginData();
        }

        private async void CheckUserLoginData()
        {
            var account = await accountDataProvider.GetStoredAccount();
            if (account is null)
            {
                await Shell.Current.GoToAsync("///login");
                return;
            }

            // Sent before navigating, so subscribers such as the ticket overview can load tickets
            // for this account.
            WeakReferenceMessenger.Default.Send(new CurrentAccountChangedMessage(account));

            await Shell.Current.GoToAsync("///nav/home");



        }


    }
}
