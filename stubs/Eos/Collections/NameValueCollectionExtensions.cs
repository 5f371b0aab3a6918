// Stand-in for the header-collection helpers of the maker's Eos framework (Eos.Collections): a NameValueCollection read and filled as (key, value) pairs.
using System.Collections.Specialized;

namespace Eos.Collections;

public static class NameValueCollectionExtensions
{
    /// <summary>The pairs (one per value) that match the predicate.</summary>
    public static IEnumerable<(string Key, string Value)> Where(this NameValueCollection collection, Func<(string Key, string Value), bool> predicate) =>
        collection.AllKeys.SelectMany(key => (collection.GetValues(key) ?? new string[] { null }).Select(value => (key, value))).Where(predicate);

    /// <summary>Adds each pair; the pairs are taken in full first, so a filter that reads the collection sees it unchanged.</summary>
    public static void Add(this NameValueCollection collection, IEnumerable<(string Key, string Value)> pairs)
    {
        foreach (var (key, value) in pairs.ToList())
            collection.Add(key, value);
    }
}
