// Stand-in for the comparing validation attributes of Eos.Domain (LessThanOrEqualTo, GreaterThanOrEqualTo) of the maker's Eos framework.
using System.ComponentModel.DataAnnotations;

namespace Eos.Domain;

/// <summary>Compares the value with another property of the same object; a null on either side is valid.</summary>
public abstract class PropertyComparisonAttribute : ValidationAttribute
{
    protected PropertyComparisonAttribute(string otherProperty, string errorMessage) : base(errorMessage) => OtherProperty = otherProperty;

    public string OtherProperty { get; }

    public override bool RequiresValidationContext => true;

    protected abstract bool Accepts(int comparison);

    protected override ValidationResult IsValid(object value, ValidationContext validationContext)
    {
        var property = validationContext.ObjectType.GetProperty(OtherProperty)
            ?? throw new ArgumentException($"Unknown property {OtherProperty} of {validationContext.ObjectType}.");
        var other = property.GetValue(validationContext.ObjectInstance);
        if (value is null || other is null || Accepts(Comparer<object>.Default.Compare(value, other)))
            return ValidationResult.Success;

        var memberNames = validationContext.MemberName is null ? null : new[] { validationContext.MemberName };
        return new ValidationResult(string.Format(ErrorMessageString, validationContext.DisplayName, OtherProperty), memberNames);
    }
}

[AttributeUsage(AttributeTargets.Property)]
public sealed class LessThanOrEqualToAttribute : PropertyComparisonAttribute
{
    public LessThanOrEqualToAttribute(string otherProperty) : base(otherProperty, "Das Feld {0} darf nicht größer als {1} sein.")
    {
    }

    protected override bool Accepts(int comparison) => comparison <= 0;
}

[AttributeUsage(AttributeTargets.Property)]
public sealed class GreaterThanOrEqualToAttribute : PropertyComparisonAttribute
{
    public GreaterThanOrEqualToAttribute(string otherProperty) : base(otherProperty, "Das Feld {0} darf nicht kleiner als {1} sein.")
    {
    }

    protected override bool Accepts(int comparison) => comparison >= 0;
}
