// Stand-in for the collection extensions of the maker's Eos framework.
using System.Globalization;

namespace Eos.Collections;

public static class EnumerableExtensions
{
    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source is null || !source.Any();

    /// <summary>Pairwise comparison with <paramref name="equals"/>; sequences of different length differ.</summary>
    public static bool SequenceEqual<T>(this IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> equals)
    {
        using var left = first.GetEnumerator();
        using var right = second.GetEnumerator();
        while (true)
        {
            var hasLeft = left.MoveNext();
            if (hasLeft != right.MoveNext()) return false;
            if (!hasLeft) return true;
            if (!equals(left.Current, right.Current)) return false;
        }
    }

    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source) action(item);
    }

    /// <summary>Each item formatted with <paramref name="format"/>, joined by <paramref name="separator"/>.</summary>
    public static string ItemsToString<T>(this IEnumerable<T> source, string format, string separator) =>
        string.Join(separator, source.Select(item => string.Format(CultureInfo.CurrentCulture, format, item)));
}
