// Stand-in for Eos.EventArgs<T> of the maker's Eos framework: event arguments carrying one value.
namespace Eos;

public class EventArgs<T> : EventArgs
{
    public EventArgs(T value) => Value = value;

    public T Value { get; }
}
