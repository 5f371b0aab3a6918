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
}
