// Stand-in for Sol.Mobile's localization manager handed to the Telerik controls.
using Telerik.Maui;

namespace Sol.Mobile.Localization;

public class CustomTelerikLocalizationManager : TelerikLocalizationManager
{
}
