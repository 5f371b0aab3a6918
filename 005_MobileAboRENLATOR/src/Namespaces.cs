// The app's own namespaces that RENLATORAboTicketView.xaml.cs names in `using` lines and that hold no type yet.
namespace MobileAboRENLATOR.Messages { }
namespace MobileAboRENLATOR.Views { }
