// Stand-in for the Type extensions of the maker's Eos framework: reads one attribute of a type.
using System.Reflection;

namespace Eos;

public static class TypeExtensions
{
    /// <summary>The attribute of the type, or null where it carries none.</summary>
    public static T GetAttribute<T>(this Type type, bool inherit) where T : Attribute => type.GetCustomAttribute<T>(inherit);
}
