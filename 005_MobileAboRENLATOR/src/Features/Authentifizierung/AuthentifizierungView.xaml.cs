/*
 * Login page code-behind: it installs a custom Telerik localization manager before
 * InitializeComponent so that controls built from XAML use it.
 */
using MobileAboRENLATOR.Services;
using Sol.Mobile.Models;
using Telerik.Maui;
using Sol.Mobile.Localization;

namespace MobileAboRENLATOR.Features.Authentifizierung;
public partial class AuthentifizierungView : ContentPage
{
	public AuthentifizierungView(AuthentifizierungViewModel authentifizierungViewModel)
    {
        TelerikLocalizationManager.Manager = new CustomTelerikLocalizationManager();
        InitializeComponent();
		this.BindingContext = authentifizierungViewModel;

    }
}
