// Stand-in for Eos.Domain.Annotations.RegexAttribute of the maker's Eos framework: a text that matches a pattern as a whole, with the given message.
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class RegexAttribute : ValidationAttribute
{
    private readonly Regex regex;

    public RegexAttribute(string pattern, string errorMessage, RegexOptions options) : base(errorMessage)
    {
        Pattern = pattern;
        regex = new Regex(pattern, options);
    }

    public string Pattern { get; }

    /// <summary>Null and empty text are valid (a required value is checked by its own attribute).</summary>
    public override bool IsValid(object value)
    {
        if (value is not string text || text.Length == 0) return true;
        var match = regex.Match(text);
        return match.Success && match.Index == 0 && match.Length == text.Length;
    }
}
