// Stand-in for Eos.Domain.IIdentifyable<T> of the maker's Eos framework: a thing with an id.
namespace Eos.Domain;

public interface IIdentifyable<out TId>
{
    TId Id { get; }
}
