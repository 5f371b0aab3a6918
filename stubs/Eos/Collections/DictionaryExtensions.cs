// Stand-in for the dictionary extensions of the maker's Eos framework: adds the entries of one dictionary to another.
namespace Eos.Collections;

public static class DictionaryExtensions
{
    /// <summary>Adds every entry; a key that is already present throws, as Dictionary.Add does.</summary>
    public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> target, IEnumerable<KeyValuePair<TKey, TValue>> entries)
    {
        foreach (var entry in entries)
        {
            target.Add(entry.Key, entry.Value);
        }
    }
}
