using Eos;
using MessagePack;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Stammdokument für Abteilungen
/// </summary>
[MessagePackObject]
public sealed class Abteilung : DbEntity, ICloneable<Abteilung>
{
    #region Property

    /// <summary>
    ///     Abteilung Id
    /// </summary>
    [Key( 100 )]
    public int Id { get; set; }

    /// <summary>
    ///     Mandant Id
    /// </summary>
    [Key( 101 )]
    [Display( Name = "Mandant Id" )]
    public int MandantId { get; set; }

    /// <summary>
    ///     Buchungskreis Id
    /// </summary>
    [Key( 102 )]
    [Display( Name = "Buchungskreis Id" )]
    public int BuchungsKreisId { get; set; }

    /// <summary>
    ///     Institution für das Abteilung verwendet wird
    /// </summary>
    [Key( 103 )]
    [Display( Name = "Kunden-Nr." )]
    public int KundenNummer { get; set; }

    /// <summary>
    ///     Bezeichnung
    /// </summary>
    [Key( 104 )]
    public string Bezeichnung { get; set; }

    /// <summary>
    ///     Ansprechpartner
    /// </summary>
    [Key( 105 )]
    public Anrede Anrede { get; set; }
        
    /// <summary>
    ///     Vorname
    /// </summary>
    [Key( 106 )]
    public string Vorname { get; set; }

    /// <summary>
    ///     Nachname
    /// </summary>
    [Key( 107 )]
    public string Nachname { get; set; }
        
    /// <summary>
    ///     Sonstige Bemerkung
    /// </summary>
    [Key( 108 )]
    [Display( Name = "Sonstige Bemerkung" )]
    public string SonstigeBemerkung { get; set; }

    /// <summary>
    ///     Sortierreihenfolge
    /// </summary>
    [Key( 109 )]
    [Display( Name = "Sortierreihenfolge" )]
    public int SortOrder { get; set; }

    #endregion

    #region Clone

    /// <summary>
    ///     Clone
    /// </summary>
        
    public Abteilung Clone()
    {
        // Copies RV and DbOperation along with the data, so the clone keeps the same row version
        // and pending database action as the original. Anrede is copied as a reference, not as a
        // clone.
        var clone = new Abteilung
        {
            Id = Id,
            MandantId = MandantId,
            BuchungsKreisId = BuchungsKreisId,
            KundenNummer = KundenNummer,
            Bezeichnung = Bezeichnung,
            Anrede = Anrede,
            Vorname = Vorname,
            Nachname = Nachname,
            SonstigeBemerkung = SonstigeBemerkung,
            SortOrder = SortOrder,
            RV = RV,
            DbOperation = DbOperation
        };
        return clone;
    }

    #endregion

    /// <summary>
    /// Explicit ICloneable implementation that returns the typed Clone.
    /// </summary>
    object System.ICloneable.Clone()
    {
        return Clone();
    }
}
