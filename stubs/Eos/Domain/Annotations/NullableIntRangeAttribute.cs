// Stand-in for Eos.Domain.Annotations.NullableIntRangeAttribute of the maker's Eos framework: an optional int that, when set, lies in a range.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain.Annotations;

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
public sealed class NullableIntRangeAttribute : ValidationAttribute
{
    public NullableIntRangeAttribute(int minimum, int maximum) : base("Das Feld {0} muss zwischen {1} und {2} liegen.")
    {
        Minimum = minimum;
        Maximum = maximum;
    }

    public int Minimum { get; }

    public int Maximum { get; }

    public override bool IsValid(object value) => value is not int number || (number >= Minimum && number <= Maximum);

    public override string FormatErrorMessage(string name) => string.Format(ErrorMessageString, name, Minimum, Maximum);
}
