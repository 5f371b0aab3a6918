// Stand-in for the clone extensions of the maker's Eos framework: deep copies of sequences of ICloner items.
namespace Eos;

public static class ClonerExtensions
{
    /// <summary>Each item's deep copy, in order (null items stay null).</summary>
    public static IEnumerable<T> DeepCloneSequence<T>(this IEnumerable<T> source) where T : class, ICloner<T> =>
        source.Select(item => item?.DeepClone());

    /// <summary>A new list of the items' deep copies; a null list stays null.</summary>
    public static List<T> DeepClone<T>(this List<T> source) where T : class, ICloner<T> =>
        source?.DeepCloneSequence().ToList();
}
