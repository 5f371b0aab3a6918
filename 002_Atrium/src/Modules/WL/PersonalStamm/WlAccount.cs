/*
 * Account subtype that carries a home WlDienstStelle and a list of them, a role, a selected line
 * and an NFC tag, all serialized with MessagePack under explicit keys. GetAccountInfo flattens it
 * into a WlAccountInfo. HasDienststelle checks the home entry against a list by Id. DeepClone
 * copies the listed members and clones the nested objects.
 */
using System.ComponentModel.DataAnnotations;
using Atrium.Modules.AccessControl;
using Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium.Modules.WL.PersonalStamm;

[MessagePackObject]
public sealed class WlAccount : Account, ICloner<WlAccount>
{
    /// <summary>
    /// MessagePack maps stored data to members by these key numbers, so existing keys must not be
    /// renumbered or reused.
    /// </summary>
    [Key(300)] public int AccountId { get; set; }
    [Key(301)] public DateTime? GeburtsDatum { get; set; }
    [Key(302)] public WlDienstStelle? HeimatDienstStelle { get; set; }
    [Key(303)] public BenutzerGruppe? Rolle { get; set; }
    [Key(304)] public string? HcmDienstStelle { get; set; }
    [Key(305)] public WlLine? SelectedLine { get; set; }
    [Key(306)] public NFCTag? AlternatingLocationTag { get; set; }
    [Key(307)] public List<WlDienstStelle> DienstStellen { get; set; }
    [Key(308)] public string? DebitorenNummer { get; set; }
    [Key(309)] public bool KeineDienstdaten { get; set; }

    /// <summary>
    /// Empty when there is no Rolle; IgnoreMember keeps it out of the serialized data.
    /// </summary>
    [IgnoreMember] public string RollenBezeichnung => Rolle?.Bezeichnung ?? string.Empty;

    /// <summary>
    /// AccountId is filled from the inherited Id, not from the AccountId property. BenutzerGruppe
    /// joins role name and description, so "A" and "B" give "A - B"; with no Rolle it gives " - ".
    /// </summary>
    public WlAccountInfo GetAccountInfo()
    {
        return new WlAccountInfo
        {
            AccountId = Id,
            Email = Email,
            HandyNr = HandyNr,
            Heimatdienststelle = HeimatDienstStelle?.Bezeichnung,
            Nachname = Nachname,
            Vorname = Vorname,
            Standort = Standort,
            TelNr = TelNr,
            AnzahlErlaubteToken = Rolle?.AnzahlToken,
            BenutzerGruppe = Rolle?.Bezeichnung + " - " + Rolle?.Beschreibung
        };
    }

    [StringLength(255)] [Key(310)] public string HandyNr { get; set; }

    public WlAccount()
    {
        DienstStellen = new();
    }

    /// <summary>
    /// Überprüft, ob die Heimatdienststelle des Nutzerkontos in der gegebenen Liste Dienststellen enthalten ist.
    /// </summary>
    /// <param name="dienststellen">Zu überprüfende Dienststellen.</param>
    /// <returns>Wahr, wenn die Heimatdienststelle des Nutzerkontos eine der gegebenen Dienststellen ist.</returns>
    public bool HasDienststelle(IEnumerable<WlDienstStelle> dienststellen)
    {
        // Compares only by Id, so another instance with the same Id matches; a null home entry
        // returns false without walking the list.
        return HeimatDienstStelle != null && dienststellen.Any(d => d.Id == HeimatDienstStelle.Id);
    }

    /// <summary>
    /// Copies only the members listed; base members other than Email and TelNr are left at their
    /// defaults.
    /// </summary>
    public WlAccount DeepClone()
    {
        // The DienstStellen list is new and its entries are cloned, so changes to the copy do not
        // reach the source list; null entries stay null.
        WlAccount account = new()
        {
            AccountId = AccountId,
            GeburtsDatum = GeburtsDatum,
            HeimatDienstStelle = HeimatDienstStelle?.DeepClone(),
            Rolle = Rolle?.DeepClone(),
            HcmDienstStelle = HcmDienstStelle,
            SelectedLine = SelectedLine?.DeepClone(),
            AlternatingLocationTag = AlternatingLocationTag?.DeepClone(),
            DienstStellen = DienstStellen.Select(dienststelle => dienststelle?.DeepClone()).ToList(),
            DebitorenNummer = DebitorenNummer,
            KeineDienstdaten = KeineDienstdaten,
            Email = Email,
            TelNr = TelNr,
            HandyNr = HandyNr
        };

        return account;
    }
}
