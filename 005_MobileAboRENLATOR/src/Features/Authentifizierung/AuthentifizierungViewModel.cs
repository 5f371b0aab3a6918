/*
 * Validates the login form, fetches the account's tickets to check the credentials, then stores
 * the account and announces it. All three fields are required, and a failed validation shows a
 * popup without calling the API. On success, the trimmed inputs and the full name from the first
 * returned ticket form the stored Account. The app then navigates to the home route and sends a
 * CurrentAccountChangedMessage so the ticket overview reloads. Any exception, including one from
 * an empty ticket list, ends in an error popup.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Sol.Mobile.Extensions;
using Sol.Mobile.ViewModels;
using System.ComponentModel.DataAnnotations;
using MobileAboRENLATOR.Services;
using Eos.Diagnostics;
using Sol.Mobile.Models;
using Sol.Mobile.Services;
using System.Runtime.CompilerServices;
using Sol.Mobile.Features.CustomPopup;
using CommunityToolkit.Maui.Views;
using Sol.Mobile.Messages;
using CommunityToolkit.Mvvm.Messaging;


namespace MobileAboRENLATOR.Features.Authentifizierung
{
    public  partial class AuthentifizierungViewModel : ValidatorViewModelBase
    {
        private readonly IAboApiService aboApiService;
        private readonly IAccountDataProvider accountDataProvider;
        /// <summary>
        /// Built once in the constructor as "Version " plus the app's version string.
        /// </summary>
        public string VersionNummer { get; set; }

        /// <summary>
        /// Required together with NotifyDataErrorInfo makes ValidateAllProperties flag an empty
        /// value with the given message; the other two fields follow the same rule.
        /// </summary>
        [ObservableProperty]
        [NotifyDataErrorInfo]
        [Display(Name = "Nachname")]
        [Required(ErrorMessage = "Eingabe erforderlich")]
        private string nachname;

        [ObservableProperty]
        [NotifyDataErrorInfo]
        [Display(Name = "Anmeldenummer")]
        [Required(ErrorMessage ="Eingabe erforderlich")]
        private string anmeldenummer;

        [ObservableProperty]
        [NotifyDataErrorInfo]
        [Display(Name="Geburtsdatum")]
        [Required(ErrorMessage = "Eingabe erforderlich")]
        private DateTime? geburtsdatum;

        private static readonly ILog Log = LogManager.GetLog(typeof(AuthentifizierungViewModel));

        public AuthentifizierungViewModel(IAboApiService aboApiService, IAccountDataProvider accountDataProvider)
        {
            this.aboApiService = aboApiService;
            this.accountDataProvider = accountDataProvider;
            VersionNummer = "Version " + AppInfo.Current.VersionString;
        }

        [RelayCommand]
        private async Task Authentifizierung()
        {
            try
            {
                IsBusy = true;
                // Cleared first so that HasErrors reflects only this attempt.
                ClearErrors();
                ValidateAllProperties();
                if(!HasErrors)
                {
                    // Get tickets for this account
                    var trimmedAnmeldenummer = Anmeldenummer.Trim();
                    var trimmedNachname = Nachname.Trim();
                    // The same trimmed values are sent here and stored below, so later reloads in
                    // the overview query with them.
                    var aboTickets = await aboApiService.GetAbos(trimmedAnmeldenummer, trimmedNachname, Geburtsdatum);

                    // First throws when no tickets come back, so an account without tickets is not
                    // stored and the error popup appears instead.
                    var account = new Account
                    {
                        Kundennummer = trimmedAnmeldenummer,
                        Nachname = trimmedNachname,
                        Geburtsdatum = Geburtsdatum,
                        FullName = aboTickets.First().VollerName

                    };

                    await accountDataProvider.SetStoredAccount(account);
                    await Shell.Current.GoToAsync("///nav/home");
                    // Sent after navigation; the overview's Receive then reloads tickets for this
                    // account.
                    SendMessages(account);

                    // Only name and number are cleared; the birth date stays filled in.
                    Nachname= string.Empty;
                    Anmeldenummer= string.Empty;
                    
                }
                else
                {
                    var popup = new PopupView(new PopupViewModel { PopupTitel = "Eingabe erforderlich", Message = "Für die Authentifizierung müssen alle Felder ausgefüllt werden" });
                    await Shell.Current.CurrentPage.ShowPopupAsync(popup);


                }

            }
            catch (Exception ex)
            {

                Log.Error("Fehler beim Authentifizierungs Request!", ex);
                 var popup = new PopupView(new PopupViewModel { PopupTitel = "Fehler", Message = "Authentifizierung fehlgeschlagen" });
                await Shell.Current.CurrentPage.ShowPopupAsync(popup);

               
            }

            finally
            {
                // Runs on every path, so the busy state never stays set.
                IsBusy = false;
            }


        }

        private void SendMessages(Account account)
        {
            WeakReferenceMessenger.Default.Send(new CurrentAccountChangedMessage(account));
        }
    }
}
