/*
 * Code-behind for the ticket overview page: it binds the injected view model and handles
 * pull-to-refresh by reloading tickets without the busy indicator.
 */
using Telerik.Maui.Controls.Compatibility;

namespace MobileAboRENLATOR.Features.AboTicket;

public partial class RENLATORAboTicketUebersichtView : ContentPage
{
    private readonly RENLATORAboTicketUebersichtViewModel viewModel;

    public RENLATORAboTicketUebersichtView(RENLATORAboTicketUebersichtViewModel viewModel)
	{
		InitializeComponent();
		this.BindingContext = viewModel;
        this.viewModel = viewModel;
		
	}

    private async void ticketListView_RefreshRequested(object sender, Telerik.Maui.Controls.Compatibility.DataControls.ListView.PullToRefreshRequestedEventArgs e)
    {
		await viewModel.LoadTicketsAsync(false);
        // Reset only after the await, so the list's spinner stays visible while the reload runs.
        ticketListView.IsPullToRefreshActive = false;
    }
}
