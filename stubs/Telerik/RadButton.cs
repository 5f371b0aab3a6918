// Stand-in for Telerik's RadButton: a plain MAUI Button.
namespace Telerik.Maui.Controls;

public class RadButton : Button
{
}
