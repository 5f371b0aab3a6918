using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Inhalt der Kombobox für die Kundenart
/// </summary>
[MessagePackObject]
public sealed class KundenArt : StringCodeLongTextEntity
{
    /// <summary>
    ///     Mandant-Id
    /// </summary>
    [Key( 216 )]
    public int MandantId { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Firma als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 200 )]
    public bool FirmaErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Anschrift als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [IgnoreMember]
    public bool AnschriftErforderlich
    {
        // Derived from the three part flags and not serialized (IgnoreMember), so it always
        // reflects them after deserialization and cannot be set on its own.
        get
        {
            // True as soon as any one of Strasse, Postleitzahl or Ort is required. For example,
            // only AnschriftOrtErforderlich set still makes the whole address count as required.
            return AnschriftStrasseErforderlich || AnschriftPostleitzahlErforderlich || AnschriftOrtErforderlich;
        }
    }

    /// <summary>
    ///     Wenn true, dann ist das Feld Anrede als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 201 )]
    public bool AnredeErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Vorname als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 202 )]
    public bool VornameErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Nachname als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 203 )]
    public bool NachnameErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Geburtsdatum als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 204 )]
    public bool GeburtsdatumErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Anschrift.Strasse als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 205 )]
    public bool AnschriftStrasseErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Anschfrift.Postleitzahl als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 206 )]
    public bool AnschriftPostleitzahlErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld Anschfrit.Ort als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 207 )]
    public bool AnschriftOrtErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld ExterneOrganisationsKennung als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 208 )]
    public bool ExterneOrganisationsKennungErforderlich { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld FamilienId als Pflichtfeld zu sehen, ansonsten optional
    /// </summary>
    [Key( 209 )]
    public bool FamilienIdSichtbar { get; set; }

    /// <summary>
    ///     Wenn true, dann ist kann für diese Kundenart eine FamilienId erzeugt werden
    /// </summary>
    [Key( 210 )]
    public bool CreateIdGenerator { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld GeschwisterStaffelung sichtbar, ansonsten nicht
    /// </summary>
    [Key( 211 )]
    public bool GeschwisterStaffelungSichtbar { get; set; }

    /// <summary>
    ///     Wenn true, dann ist das Feld KarteNutzungBerechtigung sichtbar, ansonsten nicht
    /// </summary>
    [Key( 212 )]
    public bool KarteNutzungBerechtigungenSichtbar { get; set; }
        
    /// <summary>
    ///     Wenn true, dann ist das Feld Schule sichtbar, ansonsten nicht
    /// </summary>
    [Key( 213 )]
    public bool SchuleSichtbar { get; set; }
        
    /// <summary>
    ///     Wenn true, dann ist das Feld Abo-Erst-Vertragsbeginn sichtbar, ansonsten nicht
    /// </summary>
    [Key( 214 )]
    public bool AboErstVertragsBeginnSichtbar { get; set; }

    /// <summary>
    /// Kunde von Web-Apps
    /// </summary>
    [Key( 215 )]
    public bool Web { get; set; }
    
    /// <summary>
    /// Wenn true, dann kann Grosskunde eingegeben werden
    /// </summary>
    [Key( 217 )]
    public bool GrosskundeErforderlich { get; set; }
}
