// Stand-in for Eos.EnumCodeLongTextAttribute of the maker's Eos framework: a short code and a long text on an enum value.
using System.Reflection;

namespace Eos;

[AttributeUsage(AttributeTargets.Field)]
public sealed class EnumCodeLongTextAttribute : Attribute
{
    public EnumCodeLongTextAttribute(string code, string longText)
    {
        Code = code;
        LongText = longText;
    }

    public string Code { get; }

    public string LongText { get; }

    /// <summary>The attribute on the enum value, or null where the value has none.</summary>
    public static EnumCodeLongTextAttribute Get(Enum value) =>
        value?.GetType().GetField(value.ToString())?.GetCustomAttribute<EnumCodeLongTextAttribute>();

    /// <summary>The long text of the value; its name where it carries no attribute.</summary>
    public static string GetLongText(Enum value) => Get(value)?.LongText ?? value?.ToString();

    /// <summary>The code of the value; null where it carries no attribute.</summary>
    public static string GetCode(Enum value) => Get(value)?.Code;
}

/// <summary>Typed access to the <see cref="EnumCodeLongTextAttribute"/> of an enum.</summary>
public static class Enum<T> where T : struct, Enum
{
    public static string GetLongText(T value) => EnumCodeLongTextAttribute.GetLongText(value);

    public static string GetCode(T value) => EnumCodeLongTextAttribute.GetCode(value);
}

public static class EnumCodeLongTextExtensions
{
    public static string GetLongText(this Enum value) => EnumCodeLongTextAttribute.GetLongText(value);
}
