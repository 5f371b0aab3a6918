// Stand-in for Telerik's RadListView: a MAUI RefreshView around a VerticalStackLayout holding one view per item,
// made from ItemTemplate; a pull (RefreshView.IsRefreshing set) raises RefreshRequested.
using System.Collections;
using Telerik.Maui.Controls.Compatibility.DataControls.ListView;

namespace Telerik.Maui.Controls.Compatibility.DataControls;

/// <summary>
/// Items are rebuilt only when ItemsSource or ItemTemplate is reassigned. Telerik's RadListView
/// follows an INotifyCollectionChanged collection; here, adding to or removing from the same
/// collection shows no change.
/// </summary>
public class RadListView : ContentView
{
    public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(RadListView), null,
        propertyChanged: (bindable, _, _) => ((RadListView)bindable).ShowItems());

    public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(RadListView), null,
        propertyChanged: (bindable, _, _) => ((RadListView)bindable).ShowItems());

    private readonly RefreshView refreshView;
    private readonly VerticalStackLayout items = new();

    public RadListView()
    {
        refreshView = new RefreshView { Content = items, IsRefreshEnabled = false };
        refreshView.Refreshing += (_, _) => RefreshRequested?.Invoke(this, new PullToRefreshRequestedEventArgs());
        Content = refreshView;
    }

    public event EventHandler<PullToRefreshRequestedEventArgs> RefreshRequested;

    public IEnumerable ItemsSource
    {
        get => (IEnumerable)GetValue(ItemsSourceProperty);
        set => SetValue(ItemsSourceProperty, value);
    }

    public DataTemplate ItemTemplate
    {
        get => (DataTemplate)GetValue(ItemTemplateProperty);
        set => SetValue(ItemTemplateProperty, value);
    }

    public bool IsPullToRefreshEnabled
    {
        get => refreshView.IsRefreshEnabled;
        set => refreshView.IsRefreshEnabled = value;
    }

    public bool IsPullToRefreshActive
    {
        get => refreshView.IsRefreshing;
        set => refreshView.IsRefreshing = value;
    }

    private void ShowItems()
    {
        items.Children.Clear();
        if (ItemsSource is null || ItemTemplate is null)
        {
            return;
        }

        foreach (var item in ItemsSource)
        {
            var view = ((ListViewTemplateCell)ItemTemplate.CreateContent()).View;
            view.BindingContext = item;
            items.Children.Add(view);
        }
    }
}
