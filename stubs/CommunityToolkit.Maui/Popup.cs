// Stand-in for CommunityToolkit.Maui's Popup and ShowPopupAsync: the popup is shown as the content of a modal page.
[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

public class Popup : ContentView
{
    private TaskCompletionSource<object> closed;
    private INavigation navigation;

    /// <summary>Pops the modal page showing this popup and completes the ShowPopupAsync that opened it.</summary>
    public async void Close(object result = null)
    {
        if (closed is null)
        {
            return;
        }

        var whenClosed = closed;
        closed = null;
        await navigation.PopModalAsync();
        whenClosed.TrySetResult(result);
    }

    /// <summary>Completes the ShowPopupAsync that opened it when its page was popped some other way (the back button).</summary>
    internal void Dismissed()
    {
        closed?.TrySetResult(null);
        closed = null;
    }

    internal Task<object> Open(INavigation navigation)
    {
        this.navigation = navigation;
        closed = new TaskCompletionSource<object>();
        return closed.Task;
    }
}

public static class PopupExtensions
{
    /// <summary>Pushes a modal page whose content is the popup; completes with the result given to Close.</summary>
    public static async Task<object> ShowPopupAsync(this Page page, Popup popup)
    {
        var whenClosed = popup.Open(page.Navigation);
        var host = new ContentPage { Content = popup };
        host.Disappearing += (_, _) => popup.Dismissed();
        await page.Navigation.PushModalAsync(host);
        return await whenClosed;
    }
}
