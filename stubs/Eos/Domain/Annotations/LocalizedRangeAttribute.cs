// Stand-in for Eos.Domain.Annotations.LocalizedRangeAttribute of the maker's Eos framework: a number range, with a German message.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class LocalizedRangeAttribute : RangeAttribute
{
    public LocalizedRangeAttribute(int minimum, int maximum) : base(minimum, maximum) =>
        ErrorMessage = "Das Feld {0} muss zwischen {1} und {2} liegen.";
}
