// Stand-in for Sol.Mobile's view model bases: a busy flag and a page title on top of CommunityToolkit.Mvvm.
using CommunityToolkit.Mvvm.ComponentModel;

namespace Sol.Mobile.ViewModels;

public partial class ViewModelBase : ObservableObject
{
    [ObservableProperty]
    private bool isBusy;

    [ObservableProperty]
    private string titel;
}

public partial class ValidatorViewModelBase : ObservableValidator
{
    [ObservableProperty]
    private bool isBusy;
}
