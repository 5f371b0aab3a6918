// Stand-in for Eos.Collections.FastMultiMap<TKey, TValue> of the maker's Eos framework: a map that keeps several values per key, in the order added.
using System.Collections;

namespace Eos.Collections;

public sealed class FastMultiMap<TKey, TValue> : IEnumerable<KeyValuePair<TKey, TValue>>
{
    private readonly Dictionary<TKey, List<TValue>> map;

    public FastMultiMap() => map = new Dictionary<TKey, List<TValue>>();

    public FastMultiMap(IEqualityComparer<TKey> comparer) => map = new Dictionary<TKey, List<TValue>>(comparer);

    /// <summary>The values of the key; empty where it has none.</summary>
    public IReadOnlyList<TValue> this[TKey key] => map.TryGetValue(key, out var values) ? values : Array.Empty<TValue>();

    public IEnumerable<TKey> Keys => map.Keys;

    /// <summary>Number of keys.</summary>
    public int Count => map.Count;

    public void Add(TKey key, TValue value)
    {
        if (!map.TryGetValue(key, out var values))
            map.Add(key, values = new List<TValue>());
        values.Add(value);
    }

    public void AddRange(TKey key, IEnumerable<TValue> values)
    {
        foreach (var value in values) Add(key, value);
    }

    public bool ContainsKey(TKey key) => map.ContainsKey(key);

    public bool TryGetValues(TKey key, out IReadOnlyList<TValue> values)
    {
        var found = map.TryGetValue(key, out var list);
        values = list;
        return found;
    }

    /// <summary>The first value of the key, or <paramref name="defaultValue"/> where it has none.</summary>
    public bool TryGetFirst(TKey key, out TValue value, TValue defaultValue)
    {
        var found = map.TryGetValue(key, out var values) && values.Count > 0;
        value = found ? values[0] : defaultValue;
        return found;
    }

    public bool Remove(TKey key) => map.Remove(key);

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() =>
        map.SelectMany(entry => entry.Value.Select(value => new KeyValuePair<TKey, TValue>(entry.Key, value))).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
