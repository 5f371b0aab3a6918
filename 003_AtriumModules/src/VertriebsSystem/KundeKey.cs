using MessagePack;
using System;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
/// Schlüssel für VTS-Kunden
/// </summary>
[MessagePackObject]
public sealed class KundeKey : IEquatable<KundeKey>
{
    #region Member

    /// <summary>
    /// KundenNummer
    /// </summary>
    [Key( 0 )]
    [Display( Name = "Kunden-Nr." ) ]
    public int KundenNummer { get; set; }

    /// <summary>
    /// MandantId
    /// </summary>
    [Key( 1 )]
    [Display( Name = "Mandat Id" ) ]
    public int MandantId { get; set; }

    /// <summary>
    /// BuchungsKreisId
    /// </summary>
    [Key( 2 )]
    [Display( Name = "Buchungskreis Id" ) ]
    public int BuchungsKreisId { get; set; }

    #endregion

    /// <summary>
    /// Leerer CTOR zur Serialisierung
    /// </summary>
    public KundeKey()
    {
    }

    /// <summary>
    /// Erzeugt eine Instanz
    /// </summary>
    public KundeKey( int kundenNummer, int mandantId, int buchungsKreisId )
    {
        // All three parts together form the key. None of them is checked, so 0 or negative values
        // are accepted as given.
        KundenNummer = kundenNummer;
        MandantId = mandantId;
        BuchungsKreisId = buchungsKreisId;
    }

    /// <summary>
    /// Textuelle Repräsentation
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        // Meant for logs and messages; the labels make the three parts readable. For example, (12,
        // 3, 45) gives "KundenNummer=12 MandantId=3 BuchungskreisId=45".
        return $"KundenNummer={KundenNummer} MandantId={MandantId} BuchungskreisId={BuchungsKreisId}";
    }

    /// <summary>
    /// Textuelle Repräsentation ohne Leerzeichen und Attribut-Namen
    /// </summary>
    public string ToShortString()
    {
        // Joins the three numbers with no separator. For example, (12, 3, 45) gives "12345", and
        // so does (1, 23, 45), so the result cannot be split back into its three parts.
        return $"{KundenNummer}{MandantId}{BuchungsKreisId}";
    }

    #region Equals
    /// <summary>
    /// Equals
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public override bool Equals(object? obj)
    {
        // Anything that is not a KundeKey, including null, compares unequal.
        return Equals(obj as KundeKey);
    }

    /// <summary>
    /// Equals
    /// </summary>
    /// <param name="other"></param>
    /// <returns></returns>
    public bool Equals(KundeKey? other)
    {
        // Value equality over exactly the three key parts, so two separately built keys for the
        // same customer are equal. This is what lets KundeKey serve as a dictionary key.
        return other is not null &&
               KundenNummer == other.KundenNummer &&
               MandantId == other.MandantId &&
               BuchungsKreisId == other.BuchungsKreisId;
    }

    /// <summary>
    /// GetHashCode
    /// </summary>
    /// <returns></returns>
    public override int GetHashCode()
    {
        // Uses the same three fields as Equals, so equal keys hash alike. Unchecked int arithmetic
        // wraps on overflow instead of throwing.
        var hashCode = -1637854070;
        hashCode = hashCode * -1521134295 + KundenNummer.GetHashCode();
        hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
        hashCode = hashCode * -1521134295 + BuchungsKreisId.GetHashCode();
        return hashCode;
    }

    /// <summary>
    /// Operator ==
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <returns></returns>
    public static bool operator ==(KundeKey? left, KundeKey? right)
    {
        // The null check comes first so that null == null is true and Equals is never called on a
        // null left side.
        if (left is null)
        {
            return right is null;
        }

        return left.Equals(right);
    }

    /// <summary>
    /// Operator !=
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <returns></returns>
    public static bool operator !=(KundeKey? left, KundeKey? right)
    {
        // Defined through == so the two operators cannot disagree.
        return !(left == right);

    }
    #endregion
}
