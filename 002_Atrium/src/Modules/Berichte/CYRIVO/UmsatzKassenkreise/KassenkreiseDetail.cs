/*
 * Pairs a Kassenkreise value with a description and gives it value equality over both fields,
 * ordinal on the text, with a matching hash.
 */
namespace Atrium.Modules.Berichte.CYRIVO.UmsatzKassenkreise;
public sealed class KassenkreiseDetail : IEquatable<KassenkreiseDetail>
{
    public Kassenkreise Kassenkreise { get; set; }

    public string? Description { get; set; }

    #region IEquatable

    /// <summary>
    /// Prints the numeric value, then the text: value 3 with "Nord" gives "3 - Nord"; a null
    /// Description gives "3 - ".
    /// </summary>
    public override string ToString() => $"{(int)Kassenkreise} - {Description}";

    public bool Equals(KassenkreiseDetail? other) =>
        other != null
        && Kassenkreise == other.Kassenkreise
        && StringComparer.Ordinal.Equals(Description, other.Description);

    public override bool Equals(object? obj) => Equals(obj as KassenkreiseDetail);
    public override int GetHashCode()
    {
        return HashCode.Combine(
            Kassenkreise,
            Description
            );
    }

    public static bool operator ==(KassenkreiseDetail? left, KassenkreiseDetail? right) => EqualityComparer<KassenkreiseDetail?>.Default.Equals(left, right);
    public static bool operator !=(KassenkreiseDetail? left, KassenkreiseDetail? right) => !(left == right);
    #endregion IEquatable
}
