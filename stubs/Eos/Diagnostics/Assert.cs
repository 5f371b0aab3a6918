// Stand-in for Eos.Diagnostics.Assert of the maker's Eos framework: argument checks that throw on failure.
namespace Eos.Diagnostics;

public static class Assert
{
    public static void NotNull(object value, string name)
    {
        if (value is null) throw new ArgumentNullException(name);
    }

    public static void That(bool condition, string message)
    {
        if (!condition) throw new ArgumentException(message);
    }

    public static void NotNullOrEmpty(string value, string name)
    {
        NotNull(value, name);
        if (value.Length == 0) throw new ArgumentException("Value must not be empty.", name);
    }

    public static void NotNullOrWhiteSpace(string value, string name)
    {
        NotNull(value, name);
        if (string.IsNullOrWhiteSpace(value)) throw new ArgumentException("Value must not be white space.", name);
    }

    public static void InEnumDefined<TEnum>(TEnum value, string name) where TEnum : struct, Enum
    {
        if (!Enum.IsDefined(value)) throw new ArgumentOutOfRangeException(name, value, $"Value is not defined in {typeof(TEnum).Name}.");
    }

    public static void ForAll<T>(IEnumerable<T> items, Func<T, bool> condition, string message)
    {
        NotNull(items, nameof(items));
        if (!items.All(condition)) throw new ArgumentException(message);
    }
}
