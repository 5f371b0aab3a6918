using Eos;

namespace Atrium.Modules.Berichte.BerichtVersand;

/// <summary>
/// Represents a time period for report version distribution.
/// </summary>
public sealed class BerichtVersandZeitraum : IEquatable<BerichtVersandZeitraum>, ICloner<BerichtVersandZeitraum>
{
    /// <summary>
    /// Gets or sets a value indicating whether the start date of the time period is counted continuously.
    /// </summary>
    public bool IsZeitraumVonFortlaufend { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the end date of the time period is counted continuously.
    /// </summary>
    public bool IsZeitraumBisFortlaufend { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the end date of the time period is on the last day of the month.
    /// </summary>
    public bool IsZeitraumBisMonatsLetzte { get; set; }

    /// <summary>
    /// Gets or sets the start date of the time period.
    /// </summary>
    public DateTime? ZeitraumVon { get; set; }

    /// <summary>
    /// Gets or sets the end date of the time period.
    /// </summary>
    public DateTime? ZeitraumBis { get; set; }

    /// <inheritdoc cref="Eos.ICloner{T}.DeepClone"/>
    public BerichtVersandZeitraum DeepClone() => new()
    {
        IsZeitraumVonFortlaufend = IsZeitraumVonFortlaufend,
        IsZeitraumBisFortlaufend = IsZeitraumBisFortlaufend,
        IsZeitraumBisMonatsLetzte = IsZeitraumBisMonatsLetzte,
        ZeitraumVon = ZeitraumVon,
        ZeitraumBis = ZeitraumBis
    };

    #region IEquatable

    /// <summary>
    /// Determines whether the specified <see cref="BerichtVersandZeitraum"/> instance is equal to the current instance.
    /// </summary>
    public bool Equals(BerichtVersandZeitraum? other) => other != null
        && IsZeitraumVonFortlaufend == other.IsZeitraumVonFortlaufend
        && IsZeitraumBisFortlaufend == other.IsZeitraumBisFortlaufend
        && IsZeitraumBisMonatsLetzte == other.IsZeitraumBisMonatsLetzte
        && ZeitraumVon == other.ZeitraumVon
        && ZeitraumBis == other.ZeitraumBis;

    /// <summary>
    /// Determines whether the specified object is equal to the current instance.
    /// </summary>
    public override bool Equals(object? obj) => Equals(obj as BerichtVersandZeitraum);

    /// <summary>
    /// Returns the hash code for this instance.
    /// </summary>
    public override int GetHashCode() => HashCode.Combine(IsZeitraumVonFortlaufend, IsZeitraumBisFortlaufend, IsZeitraumBisMonatsLetzte, ZeitraumVon, ZeitraumBis);
    #endregion
}
