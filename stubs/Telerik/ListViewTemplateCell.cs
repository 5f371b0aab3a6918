// Stand-in for Telerik's ListViewTemplateCell and PullToRefreshRequestedEventArgs of RadListView.
namespace Telerik.Maui.Controls.Compatibility.DataControls.ListView;

public class ListViewTemplateCell
{
    public View View { get; set; }
}

public class PullToRefreshRequestedEventArgs : EventArgs
{
}
