// Stand-in for the event helpers of the maker's Eos framework: raises an event if it has handlers.
namespace Eos;

public static class EventHandlerExtensions
{
    public static void Raise(this EventHandler handler, object sender) => handler?.Invoke(sender, EventArgs.Empty);
}
