// Stand-in for the collection extensions of the maker's Eos framework.
namespace Eos.Collections;

public static class EnumerableExtensions
{
    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source is null || !source.Any();
}
