/*
 * Extends Produkt with sales settings serialized under MessagePack keys 400 to 428, such as
 * contract type, payment defaults taken into a contract, personalisation options and a price
 * matrix choice. On top of these it offers read-only views that are kept out of serialization:
 * euro strings built from the inherited cent prices in fixed de-DE currency format, a total in
 * cent, and a VtsTarifArt projected from the inherited version's Tarifart. ToString yields the
 * code alone, or code and description when they differ.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Xml.Serialization;
using Atrium.Modules.DokumentenArchiv;
using Atrium.Modules.Tarif;
using Atrium.Modules.Tarif.ProduktRechteSystem;
using Atrium.Modules.VertriebsSystem.Abo.Domain.FreigabeSystem;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class VtsProdukt : Produkt
{
    /// <summary>
    /// Key numbers are positions in the MessagePack data, so renumbering or reusing one breaks
    /// reading data written earlier.
    /// </summary>
    [Key(400)]
    [Display(Name = "Produkt ABO Id")]
    public int ProduktAboId { get; set; }

    [Key(401)]
    [Display(Name = "Previous Produkt ABO Id")]
    public int? PreviousProduktAboId { get; set; }


    [Key(402)]
    [Display(Name = "Vertragsart Id")]
    public string VertragsArtId { get; set; }

    [Key(403)]
    [Display(Name = "Vertragstyp")]
    public VertragsTyp VertragsTyp { get; set; }

    [Key(404)]
    [Display(Name = "Ist Hauptprodukt")]
    public bool IstHauptprodukt { get; set; }

    [Key(405)]
    [Display(Name = "Ist Nebenprodukt")]
    public bool IstNebenprodukt { get; set; }


    [Key(406)]
    public bool UebernehmeHauptproduktRelation { get; set; }

    [Key(407)]
    [Display(Name = "Bild notwendig")]
    public bool BildNotwendig { get; set; }

    [Key(408)]
    [Display(Name = "KFZ-Kennzeichen notwendig")]
    public bool KfzKennzeichenNotwendig { get; set; }

    [Key(409)]
    [Display(Name = "Feste Vertragslaufzeit")]
    public bool FesteVertragslaufzeit { get; set; }


    [Key(410)]
    [Display(Name = "Zahlungsabstand",
        Description = "Der Zahlungsabstand, welcher bei der Auswahl des Produktes als Hauptprodukt, standardmäßig in den Vertrag übernommen wird.")]
    public ZahlungsAbstand ZahlungsAbstand { get; set; }

    [Key(411)]
    [Display(Name = "Zahlweg",
        Description = "Der Zahlweg, welcher bei der Auswahl des Produktes als Hauptprodukt, standardmäßig in den Vertrag übernommen wird.")]
    public ZahlWeg ZahlWeg { get; set; }

    [Key(412)]
    [Display(Name = "Zahlungsbedingung",
        Description = "Die Zahlungsbedingung, welcher bei der Auswahl des Produktes als Hauptprodukt, standardmäßig in den Vertrag übernommen wird.")]
    public ZahlungsBedingung ZahlungsBedingung { get; set; }

    [Key(413)]
    [Display(Name = "Standard-Fahrtbereich",
        Description = "Der Fahrtbereich, welcher bei der Auswahl des Produktes als Standard Fahrtbereich ausgewählt wird.")]
    public FahrtbereichRelation StandardRelation { get; set; }

    [Key(414)]
    public bool Personalisierbar { get; set; }

    [Key(415)]
    [Display(Name = "Personalisierung Layoutname")]
    public string PersonalisierungLayoutName { get; set; }

    [Key(416)]
    [Display(Name = "Personalisierung EFM-Struktur")]
    public string PersonalisierungEfmStruktur { get; set; }

    [Key(417)]
    [Display(Name = "Personalisierung EFM-Daten")]
    public string PersonalisierungEfmData { get; set; }

    [Key(418)]
    [Display(Name = "Personalisierung als Papierticket")]
    public bool PapierTicket { get; set; }

    [Key(419)]
    [Display(Name = "Papierticket Druckvorlage-Id")]
    public int? PapierTicketDruckTemplateId { get; set; }

    [Key(420)]
    [Display(Name = "Preisfindung über Preismatrix")]
    public PreisMatrixTyp PreisMatrix { get; set; }

    [Key(421)]
    [Display(Name = "Preisstufe")]
    public string PreisStufe { get; set; }

    [Key(422)]
    public bool Persoenlich { get; set; }

    [Key(423)]
    [Display(Name = "Erlaubte Personalisierungstypen")]
    public ProduktPersonalisierungsTyp[] ErlaubtePersonalisierungsTypen { get; set; }

    [Key(424)]
    [Display(Name = "Umbuchung auf übergeordneten Vertrag")]
    public bool UmbuchungAufUebergeordnetenVertrag { get; set; }

    [Key(425)]
    [Display(Name = "Chipkarten Layoutname")]
    public string ChipkartenLayoutName { get; set; }

    [Key(426)]
    [Display(Name = "Vertriebskanal Abo Online verfügbar")]
    public bool VertriebskanalAboOnlineVerfuegbar { get; set; }

    [Key(427)]
    public FreigabeVerfahren FreigabeVerfahren { get; set; }

    [Key(428)]
    public int? AnzahlWertmarken { get; set; }


    /// <summary>
    /// Dividing by 100M keeps the division in decimal: 1250 cent gives 12.50 and then 12,50 €.
    /// </summary>
    [Display(Name = "Preis (Teil 1)", Description = "Der erste Teil des Preis des Produktes in Euro in Brutto inkl. MwSt.")]
    [IgnoreMember]
    public string PreisTeil1InEuro => ConvertMoneyToString(PreisTeil1InCent / 100M);

    /// <summary>
    /// Returns null when there is no second part; otherwise the value is cast to decimal before
    /// dividing, so 305 cent gives 3.05 rather than a truncated 3.
    /// </summary>
    [Display(Name = "Preis (Teil 2)", Description = "Der zweite Teil des Preis des Produktes in Euro in Brutto inkl. MwSt.")]
    [IgnoreMember]
    public string PreisTeil2InEuro => PreisTeil2InCent != null ? ConvertMoneyToString((decimal)PreisTeil2InCent / 100) : null;

    /// <summary>
    /// A missing second part counts as zero: 1250 and null give 1250, while 1250 and 300 give 1550.
    /// Browsable(false) hides it from property grids.
    /// </summary>
    [IgnoreMember]
    [Browsable(false)]
    public int PreisGesamtInCent => PreisTeil1InCent + (PreisTeil2InCent ?? 0);

    /// <summary>
    /// Built on the total, so 1550 cent reads 15,50 €.
    /// </summary>
    [IgnoreMember]
    [Display(Name = "Preis (gesamt)", Description = "Der Preis des Produktes in Euro in Brutto inkl. MwSt.")]
    public string PreisGesamtInEuro => ConvertMoneyToString(PreisGesamtInCent / 100M);

    /// <summary>
    /// A new object is built on every read, so changes to it never reach the product; IgnoreMember
    /// and XmlIgnore keep it out of MessagePack and XML output.
    /// </summary>
    [IgnoreMember]
    [XmlIgnore]
    public VtsTarifArt TarifArt
    {
        get
        {
            Tarifart tarifart = Version?.Tarifart;

            // When Version or its Tarifart is null the result is an empty VtsTarifArt, never null,
            // so callers can read its members without a check.
            if (tarifart == null)
            {
                return new VtsTarifArt();
            }

            return new VtsTarifArt
            {
                Code = tarifart.TarifartId,
                Description = tarifart.Bezeichnung,
                ErfOrgId = tarifart.ErfOrgId,
                ErfKeyVersion = tarifart.ErfKeyVersion,
                PvOrgId = tarifart.PvOrgId,
                PvKeyVersion = tarifart.PvKeyVersion,
                BundesweiteErfOrgId = tarifart.BundesweiteErfOrgId,
                BundesweiteErfKeyVersion = tarifart.BundesweiteErfKeyVersion
            };
        }
    }

    /// <summary>
    /// Uses de-DE whatever the thread's culture is, giving a comma decimal separator and a trailing
    /// euro sign.
    /// </summary>
    private static string ConvertMoneyToString(decimal money)
    {
        return money.ToString("C", new CultureInfo("de-DE"));
    }

    /// <summary>
    /// Code X with description Y gives X - Y; a description equal to the code or empty gives just
    /// X, and in that case a null code gives an empty string.
    /// </summary>
    public override string ToString()
    {
        if (Code == Description || string.IsNullOrEmpty(Description))
        {
            return Code ?? "";
        }

        return Code + " - " + Description;
    }
}
