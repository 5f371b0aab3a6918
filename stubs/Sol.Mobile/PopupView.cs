// Stand-in for Sol.Mobile's message popup: a title, a message and an "OK" button that closes it.
using CommunityToolkit.Maui.Views;

namespace Sol.Mobile.Features.CustomPopup;

public class PopupViewModel
{
    public string PopupTitel { get; set; }

    public string Message { get; set; }
}

public class PopupView : Popup
{
    public PopupView(PopupViewModel viewModel)
    {
        var ok = new Button { Text = "OK" };
        ok.Clicked += (_, _) => Close();
        Content = new VerticalStackLayout
        {
            new Label { Text = viewModel.PopupTitel, FontAttributes = FontAttributes.Bold },
            new Label { Text = viewModel.Message },
            ok
        };
    }
}
