// Stand-in for Eos.Domain.Annotations.LocalizedStringLengthAttribute of the maker's Eos framework: a string length range, with a German message.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class LocalizedStringLengthAttribute : StringLengthAttribute
{
    public LocalizedStringLengthAttribute(int maximumLength) : base(maximumLength) =>
        ErrorMessage = "Das Feld {0} muss zwischen {2} und {1} Zeichen lang sein.";
}
