using Eos;
using MessagePack;

namespace Atrium.Modules.VerbindungsToken;

/// <summary>
/// Der Schlüssel, der einen Verbindungstoken eindeutig identifiziert und auf Datenbank Ebene als zusammengesetzter
/// Primärschlüssel mit der ROW_ID zum Einsatz kommt.
/// </summary>
[MessagePackObject]
public sealed class VerbindungsTokenKey : IEquatable<VerbindungsTokenKey>,ICloner<VerbindungsTokenKey>
{
    /// <summary>
    /// Der Name des Accounts, der auf diesem Token zeigt.
    /// </summary>
    [Key(100)] public string AccountName { get; set; }
    /// <summary>
    /// Der Token (masterkey)
    /// </summary>
    [Key(200)] public string Token { get; set; }

    /// <summary>
    /// Überprüft ob der AccountName sowie Tokennamen überhaupt vorhanden ist.
    /// </summary>
    /// <returns></returns>
    public bool IsValid()
    {
        // Both parts must be neither null nor empty.
        return !string.IsNullOrEmpty(AccountName) && !string.IsNullOrEmpty(Token);
    }

    /// <summary>
    /// Erstellt ein VerbindungstokenKey Objekt
    /// </summary>
    /// <returns></returns>
    public VerbindungsTokenKey DeepClone()
    {
        return new VerbindungsTokenKey
        {
            AccountName = AccountName,
            Token = Token
        };
    }

    public bool Equals(VerbindungsTokenKey other)
    {
        // Case is ignored, so "Abc" and "ABC" are the same key.
        return other != null && string.Equals(AccountName, other.AccountName, StringComparison.OrdinalIgnoreCase) && string.Equals(Token, other.Token, StringComparison.OrdinalIgnoreCase);
    }

    public override string ToString()
    {
        return Token + " " + AccountName;
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as VerbindungsTokenKey);
    }

    public override int GetHashCode()
    {
        // Uppercasing keeps the hash code consistent with the case-insensitive Equals.
        return HashCode.Combine(AccountName?.ToUpperInvariant(), Token?.ToUpperInvariant());
    }

    public static bool operator ==(VerbindungsTokenKey left, VerbindungsTokenKey right)
    {
        // Two null keys compare equal; a null and a non-null key do not.
        return EqualityComparer<VerbindungsTokenKey>.Default.Equals(left, right);
    }

    public static bool operator !=(VerbindungsTokenKey left, VerbindungsTokenKey right)
    {
        return !(left == right);
    }
}
