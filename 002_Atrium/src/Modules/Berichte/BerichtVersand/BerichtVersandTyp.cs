using Eos;

namespace Atrium.Modules.Berichte.BerichtVersand;

/// <summary>
/// Represents a type of report version distribution.
/// </summary>
public sealed class BerichtVersandTyp : IEquatable<BerichtVersandTyp>, ICloner<BerichtVersandTyp>
{
    /// <summary>
    /// Gets or sets the description of the report version distribution type.
    /// </summary>
    public string Bezeichnung { get; set; } = null!;

    /// <inheritdoc cref="Eos.ICloner{T}.DeepClone"/>
    public BerichtVersandTyp DeepClone() => new()
    {
        Bezeichnung = Bezeichnung
    };

    #region IEquatable

    /// <summary>
    /// Determines whether the specified <see cref="BerichtVersandTyp"/> instance is equal to the current instance.
    /// </summary>
    public bool Equals(BerichtVersandTyp? other) => other != null
        && StringComparer.Ordinal.Equals(Bezeichnung, other.Bezeichnung);

    /// <summary>
    /// Determines whether the specified object is equal to the current instance.
    /// </summary>
    public override bool Equals(object? obj) => Equals(obj as BerichtVersandTyp);

    /// <summary>
    /// Returns a string representation of the current <see cref="BerichtVersandTyp"/> object.
    /// </summary>
    /// <returns>A string representation of the current <see cref="BerichtVersandTyp"/> object.</returns>
    public override string? ToString() => Bezeichnung;

    /// <summary>
    /// Returns the hash code for this object.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(Bezeichnung);
    #endregion
}
