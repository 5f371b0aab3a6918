/*
 * MessagePack-serialized snapshot of account details, filled by WlAccount.GetAccountInfo. It is
 * compared by value across all ten members, and DeepClone is a plain member-wise copy.
 */
using MessagePack;

namespace Atrium.Modules.WL.PersonalStamm;

[MessagePackObject]
public sealed class WlAccountInfo : IEquatable<WlAccountInfo>
{
    /// <summary>
    /// Keys 0 to 9 fix each member's serialized position; renumbering them breaks reading data that
    /// was already written.
    /// </summary>
    [Key(0)] public string HandyNr { get; set; }
    [Key(1)] public string Vorname { get; set; }
    [Key(2)] public string Nachname { get; set; }
    [Key(3)] public string Heimatdienststelle { get; set; }
    [Key(4)] public string? Email { get; set; }
    [Key(5)] public string Standort { get; set; }
    [Key(6)] public string? TelNr { get; set; }
    [Key(7)] public int? AnzahlErlaubteToken { get; set; }
    [Key(8)] public int AccountId { get; set; }
    [Key(9)] public string BenutzerGruppe { get; set; }

    /// <summary>
    /// AccountId and AnzahlErlaubteToken must match exactly. Every string is compared ordinally and
    /// ignores case, so "Max" equals "MAX"; a null string equals only null.
    /// </summary>
    public bool Equals(WlAccountInfo? other)
    {
        return other != null &&
               AccountId == other.AccountId &&
               string.Equals(HandyNr, other.HandyNr, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Vorname, other.Vorname, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Nachname, other.Nachname, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Heimatdienststelle, other.Heimatdienststelle, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Email, other.Email, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(Standort, other.Standort, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(TelNr, other.TelNr, StringComparison.OrdinalIgnoreCase) &&
               AnzahlErlaubteToken == other.AnzahlErlaubteToken &&
               string.Equals(BenutzerGruppe, other.BenutzerGruppe, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// All members are strings or values, so a member-wise copy is a deep one.
    /// </summary>
    public WlAccountInfo DeepClone() => (WlAccountInfo)MemberwiseClone();

    /// <summary>
    /// Anything that is not a WlAccountInfo becomes null here and compares unequal.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return Equals(obj as WlAccountInfo);
    }

    /// <summary>
    /// Adds all ten members into one HashCode, in key order.
    /// </summary>
    public override int GetHashCode()
    {
        var hash = new HashCode();
        hash.Add(HandyNr);
        hash.Add(Vorname);
        hash.Add(Nachname);
        hash.Add(Heimatdienststelle);
        hash.Add(Email);
        hash.Add(Standort);
        hash.Add(TelNr);
        hash.Add(AnzahlErlaubteToken);
        hash.Add(AccountId);
        hash.Add(BenutzerGruppe);
        return hash.ToHashCode();
    }
}
