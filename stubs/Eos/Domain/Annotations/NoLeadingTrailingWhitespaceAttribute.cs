// Stand-in for Eos.Domain.Annotations.NoLeadingTrailingWhitespaceAttribute of the maker's Eos framework: a text that neither starts nor ends with white space.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class NoLeadingTrailingWhitespaceAttribute : ValidationAttribute
{
    public NoLeadingTrailingWhitespaceAttribute() : base("Das Feld {0} darf nicht mit Leerzeichen beginnen oder enden.")
    {
    }

    public override bool IsValid(object value) => value is not string text || text.Length == text.Trim().Length;
}
