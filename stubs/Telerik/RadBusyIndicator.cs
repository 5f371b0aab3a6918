// Stand-in for Telerik's RadBusyIndicator: an ActivityIndicator (running while IsBusy) above the content.
[assembly: XmlnsDefinition("http://schemas.telerik.com/2022/xaml/maui", "Telerik.Maui.Controls")]

namespace Telerik.Maui.Controls;

public class RadBusyIndicator : ContentView
{
    public static readonly BindableProperty IsBusyProperty = BindableProperty.Create(nameof(IsBusy), typeof(bool), typeof(RadBusyIndicator), false);

    public RadBusyIndicator()
    {
        ControlTemplate = new ControlTemplate(() =>
        {
            var indicator = new ActivityIndicator();
            indicator.SetBinding(ActivityIndicator.IsRunningProperty, new Binding(nameof(IsBusy), source: RelativeBindingSource.TemplatedParent));
            return new VerticalStackLayout { indicator, new ContentPresenter() };
        });
    }

    public bool IsBusy
    {
        get => (bool)GetValue(IsBusyProperty);
        set => SetValue(IsBusyProperty, value);
    }
}
