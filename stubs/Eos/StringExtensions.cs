// Stand-in for the string and enum extensions of the maker's Eos framework.
using System.ComponentModel;
using System.Reflection;

namespace Eos;

public static class StringExtensions
{
    public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);
}

public static class EnumExtensions
{
    /// <summary>The text of the value's [Description] attribute; its name where it has none.</summary>
    public static string GetDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
}
