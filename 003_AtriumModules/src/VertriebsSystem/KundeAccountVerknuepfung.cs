using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Verknüpfung eines VtsKunden mit einem Rolle AtriumAccounts (AtriumStaat)
/// </summary>
[MessagePackObject]
public sealed class KundeAccountVerknuepfung : DbEntity, ICloneable<KundeAccountVerknuepfung>
{
    /// <summary>
    ///     PK AccountId in Tabelle AtriumAccounts (AtriumStaat)
    /// </summary>
    [Key( 100 )]
    public int AccountId { get; set; }
        
    /// <summary>
    ///     PK GeschPartnerId in Tabelle VTS_Kunde
    /// </summary>
    [Key( 101 )]
    public int GeschPartnerId { get; set; }

    /// <summary>
    ///     PK MandantId in Tabelle VTS_Kunde
    /// </summary>
    [Key( 102 )]
    public int MandantId { get; set; }

    /// <summary>
    ///     PK BuchungsKreisId in Tabelle VTS_Kunde
    /// </summary>
    [Key( 103 )]
    public int BuchungsKreisId { get; set; }

    /// <summary>
    ///     Repräsentiert den Kernkunden des Accounts. 
    ///     Es wird nicht geprüft, ob der dieser Kunde wirklich in Relation zum Account steht
    /// </summary>
    [Key( 104 )]
    public bool IsAccountKunde { get; set; }

    /// <summary>
    /// KundeKey konstruiert
    /// </summary>
    [IgnoreMember]
    public KundeKey KundeKey
    {
        // Builds a new key on every read, so changing the returned KundeKey never writes back into
        // this link. Two reads compare equal by value but are not the same reference.
        get { return new KundeKey( GeschPartnerId,  MandantId, BuchungsKreisId ); }
    }

    /// <summary>
    /// Leerer CTOR zur Serialisierung
    /// </summary>
    public KundeAccountVerknuepfung()
    {
    }

    /// <summary>
    /// Erzeugt eine Instanz
    /// </summary>
    public KundeAccountVerknuepfung( int accountId, KundeKey kundeKey, bool isAccountKunde = false )
    {
        // Copies the three parts of the key into flat fields because only these fields carry
        // MessagePack keys 100 to 103; the KundeKey property itself is ignored by the serializer.
        AccountId = accountId;
        // KundenNummer from the key becomes GeschPartnerId here, and the KundeKey getter maps it
        // back the same way.
        GeschPartnerId = kundeKey.KundenNummer;
        MandantId = kundeKey.MandantId;
        BuchungsKreisId = kundeKey.BuchungsKreisId;
        IsAccountKunde = isAccountKunde;
    }

    /// <summary>
    ///     Clone-Methode
    /// </summary>
    /// <returns></returns>
    public KundeAccountVerknuepfung Clone()
    {
        // A field-by-field copy with no shared references, since all members are value types. It
        // copies only the members of this class, so base-class state from DbEntity is not part of
        // the clone.
        var clone = new KundeAccountVerknuepfung
        {
            AccountId = AccountId,
            GeschPartnerId = GeschPartnerId,
            MandantId = MandantId,
            BuchungsKreisId = BuchungsKreisId,
            IsAccountKunde = IsAccountKunde
        };
        return clone;
    }

    /// <summary>
    ///     Clone Entity
    /// </summary>
    /// <returns></returns>
    object System.ICloneable.Clone()
    {
        // Explicit ICloneable implementation, so untyped callers get the same copy as the typed
        // Clone.
        return Clone();
    }
}
