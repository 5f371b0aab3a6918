// Stand-in for Eos.EnumDisplayNameAttribute of the maker's Eos framework: the name an enum value is shown under.
namespace Eos;

[AttributeUsage(AttributeTargets.Field)]
public sealed class EnumDisplayNameAttribute : Attribute
{
    public EnumDisplayNameAttribute(string displayName) => DisplayName = displayName;

    public string DisplayName { get; }
}
