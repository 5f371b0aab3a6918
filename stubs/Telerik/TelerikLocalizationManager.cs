// Stand-in for Telerik's TelerikLocalizationManager: the manager the Telerik controls take their texts from.
namespace Telerik.Maui;

public class TelerikLocalizationManager
{
    public static TelerikLocalizationManager Manager { get; set; } = new TelerikLocalizationManager();
}
