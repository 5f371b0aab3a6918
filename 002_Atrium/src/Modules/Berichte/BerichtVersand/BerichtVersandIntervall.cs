using Eos;

namespace Atrium.Modules.Berichte.BerichtVersand;

/// <summary>
/// Represents the interval for report distribution.
/// </summary>
public sealed class BerichtVersandIntervall : ICloner<BerichtVersandIntervall>, IEquatable<BerichtVersandIntervall>
{
    /// <summary>
    /// Gets or sets the interval type for report distribution.
    /// </summary>
    public IntervalType Intervall { get; set; }

    /// <summary>
    /// Gets or sets the day of the month for report distribution (used with monthly interval).
    /// </summary>
    public int DatumTag { get; set; }

    /// <summary>
    /// Gets or sets the time of the day for report distribution.
    /// </summary>
    public DateTime Uhrzeit { get; set; }

    /// <summary>
    /// Gets or sets the day of the week for report distribution (used with weekly interval).
    /// </summary>
    public DayOfWeek Wochentag { get; set; }

    /// <inheritdoc cref="Eos.ICloner{T}.DeepClone"/>
    public BerichtVersandIntervall DeepClone() => new()
    {
        Intervall = Intervall,
        DatumTag = DatumTag,
        Uhrzeit = Uhrzeit,
        Wochentag = Wochentag
    };

    #region Equal

    /// <summary>
    /// All four fields count, including the day of month and weekday the interval type does not
    /// use, so values left over in those change equality.
    /// </summary>
    public bool Equals(BerichtVersandIntervall? other) => other != null
        && Intervall == other.Intervall
        && DatumTag == other.DatumTag
        && Uhrzeit == other.Uhrzeit
        && Wochentag == other.Wochentag;

    public override bool Equals(object? obj) => Equals(obj as BerichtVersandIntervall);

    public override int GetHashCode()
    {
        // Classic multiply-and-add hash; the arithmetic wraps on overflow, which is intended for a
        // hash.
        var hashCode = 1646073279;
        hashCode = hashCode * -1521134295 + Intervall.GetHashCode();
        hashCode = hashCode * -1521134295 + DatumTag.GetHashCode();
        // Uhrzeit hashes the full DateTime, so the date part counts as well as the time.
        hashCode = hashCode * -1521134295 + Uhrzeit.GetHashCode();
        hashCode = hashCode * -1521134295 + Wochentag.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Default comparer handles nulls before calling Equals.
    /// </summary>
    public static bool operator ==(BerichtVersandIntervall? berichtVersandIntervall1, BerichtVersandIntervall? berichtVersandIntervall2) => EqualityComparer<BerichtVersandIntervall>.Default.Equals(berichtVersandIntervall1, berichtVersandIntervall2);
    public static bool operator !=(BerichtVersandIntervall? berichtVersandIntervall1, BerichtVersandIntervall? berichtVersandIntervall2) => !(berichtVersandIntervall1 == berichtVersandIntervall2);
    #endregion
}
