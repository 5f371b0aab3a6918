// Stand-in for Eos.ICloner<T> of the maker's Eos framework: a type that makes deep copies of itself.
namespace Eos;

public interface ICloner<out T>
{
    T DeepClone();
}
