// Stand-in for Eos.Domain.Annotations.LocalizedRequiredAttribute of the maker's Eos framework: a required value, with a German message.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class LocalizedRequiredAttribute : RequiredAttribute
{
    public LocalizedRequiredAttribute() => ErrorMessage = "Das Feld {0} ist erforderlich.";
}
