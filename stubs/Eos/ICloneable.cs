// Stand-in for Eos.ICloneable<T> of the maker's Eos framework: the typed form of System.ICloneable.
namespace Eos;

public interface ICloneable<out T> : System.ICloneable
{
    new T Clone();
}
