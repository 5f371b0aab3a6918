/*
 * Describes a product for MessagePack and XML serialization: its codes, prices in cents with
 * optional second parts and shares, two VAT parts, and a linked tariff Version. The Tarif*
 * read-only properties are derived from Version and fall back to 0, null or default when Version
 * is null. They are marked IgnoreMember, so they are never stored and are recomputed after
 * deserialization. Equality treats a product as identified by ProduktId plus TarifVersionNummer
 * alone, so instances that differ in price or text can still compare equal. DeepClone gives new
 * ProduktTyp, ProduktArt and Mehrwertsteuer objects.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Atrium.Modules.Tarif;
using Atrium.Modules.VertriebsSystem.ProduktStamm;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;

#nullable disable
namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
[XmlType(TypeName = "Atrium.Modules.VertriebsSystem.Produkt")]
public class Produkt : BuchungskreisStringCodeLongTextEntity, IEquatable<Produkt>, ICloner<Produkt>, IStammProdukt
{
    [Display(Name = "Produkt Id")]
    [Key(300)]
    public int ProduktId { get; set; }

    [Key(301)]
    public byte ProduktKode { get; set; }

    [Key(302)]
    [Display(Name = "KA Produkt-Nr.")]
    public int KaProduktNummer { get; set; }

    [Display(Name = "Produkttyp")]
    [Key(303)]
    public ProduktTyp ProduktTyp { get; set; }

    [Key(304)]
    public ProduktArt ProduktArt { get; set; }

    [Key(305)]
    public bool IsRabattFaehig { get; set; }

    /// <summary>
    /// Whole cents as an int, hidden from property grids through Browsable(false); the second price
    /// part is nullable and may be absent.
    /// </summary>
    [Browsable(false)]
    [Key(306)]
    public int PreisTeil1InCent { get; set; }

    [Browsable(false)]
    [Key(307)]
    public int? PreisTeil2InCent { get; set; }

    [Browsable(false)]
    [Key(308)]
    public decimal? PreisAnteil1 { get; set; }

    [Browsable(false)]
    [Key(309)]
    public decimal? PreisAnteil2 { get; set; }

    /// <summary>
    /// Only the first VAT part is marked required; MehrwertsteuerTeil2 may be null.
    /// </summary>
    [LocalizedRequired]
    [Key(310)]
    [Display(Name = "Mehrwertsteuer (Teil 1)")]
    public Mehrwertsteuer MehrwertsteuerTeil1 { get; set; }

    [Key(311)]
    [Display(Name = "Mehrwertsteuer (2)")]
    public Mehrwertsteuer MehrwertsteuerTeil2 { get; set; }

    [Key(312)]
    public Atrium.Modules.Tarif.Version Version { get; set; }

    [Key(313)]
    public bool HauptProdukt { get; set; }

    [Key(314)]
    public bool IsFremdProdukt { get; set; }

    [Key(315)]
    public ushort? PvOrgId { get; set; }

    [Key(316)]
    public bool BundesweiteGueltigkeit { get; set; }

    [Key(317)]
    public int KaVerkaufsProduktNummer { get; set; }

    [Key(318)]
    public int MaxLaengeEfsVorname { get; set; }

    [Key(319)]
    public int MaxLaengeEfsNachname { get; set; }

    [Key(320)]
    public string MitnahmeRegeln { get; set; }

    [Key(321)]
    public int? TarifProduktNummer { get; set; }

    /// <summary>
    /// A read-only alias of Description that is not serialized separately.
    /// </summary>
    [IgnoreMember]
    public string Bezeichnung => Description;

    /// <summary>
    /// Excluded from serialization, so after a MessagePack round trip it holds its default value.
    /// </summary>
    [IgnoreMember]
    public TarifTyp TarifTyp { get; set; }

    /// <summary>
    /// With a null Version this yields 0, so it cannot be told apart from a Version whose VersionId
    /// is 0.
    /// </summary>
    [IgnoreMember]
    [Display(Name = "Tarifversion-Id")]
    public int TarifVersionId => Version?.VersionId ?? 0;

    [IgnoreMember]
    [Display(Name = "Tarifversionsnummer")]
    public int TarifVersionNummer => Version?.VersionNr ?? 0;

    /// <summary>
    /// Falls back to default(DateTime), which is DateTime.MinValue, when Version is null.
    /// </summary>
    [IgnoreMember]
    public DateTime TarifVersionGueltigAb => Version?.GueltigAb ?? default;

    [IgnoreMember]
    public int TarifVersionStatus => Version?.Status ?? 0;

    [IgnoreMember]
    public int TarifArtId => Version?.TarifartId ?? 0;

    [IgnoreMember]
    public string TarifArtBezeichnung => Version?.Tarifart?.Bezeichnung;

    /// <summary>
    /// An explicit interface mapping so that IStammProdukt sees the inherited Code.
    /// </summary>
    string IStammProdukt.Code => Code;

    /// <summary>
    /// With Code "X1", Description "Tageskarte", a null Version and ProduktId 7, this gives "X1 -
    /// Tageskarte Version:0 Id:7".
    /// </summary>
    [IgnoreMember]
    public string DisplayText { get { return $"{Code} - {Bezeichnung} Version:{TarifVersionNummer} Id:{ProduktId}"; } }

    /// <summary>
    /// TarifTyp is not copied; the clone shares the original's Version instance.
    /// </summary>
    public Produkt DeepClone() => new()
    {
        Code = Code,
        ProduktKode = ProduktKode,
        KaProduktNummer = KaProduktNummer,
        Description = Description,
        BuchungsKreisId = BuchungsKreisId,
        ProduktId = ProduktId,
        IsRabattFaehig = IsRabattFaehig,
        PreisTeil1InCent = PreisTeil1InCent,
        PreisTeil2InCent = PreisTeil2InCent,
        PreisAnteil1 = PreisAnteil1,
        PreisAnteil2 = PreisAnteil2,
        Version = Version,
        HauptProdukt = HauptProdukt,
        ProduktTyp = ProduktTyp?.DeepClone(),
        ProduktArt = ProduktArt?.DeepClone(),
        MehrwertsteuerTeil1 = MehrwertsteuerTeil1?.DeepClone(),
        MehrwertsteuerTeil2 = MehrwertsteuerTeil2?.DeepClone(),
        IsFremdProdukt = IsFremdProdukt,
        PvOrgId = PvOrgId,
        BundesweiteGueltigkeit = BundesweiteGueltigkeit,
        KaVerkaufsProduktNummer = KaVerkaufsProduktNummer,
        MaxLaengeEfsVorname = MaxLaengeEfsVorname,
        MaxLaengeEfsNachname = MaxLaengeEfsNachname,
        MitnahmeRegeln = MitnahmeRegeln,
        TarifProduktNummer = TarifProduktNummer
    };

    public override bool Equals(object obj)
    {
        return Equals(obj as Produkt);
    }

    /// <summary>
    /// Only the ProduktId and TarifVersionNummer are compared. A product with a null Version and
    /// one whose Version has VersionNr 0 are equal when their ids match.
    /// </summary>
    public bool Equals(Produkt produkt) =>
        produkt != null &&
        ProduktId == produkt.ProduktId &&
        TarifVersionNummer == produkt.TarifVersionNummer;

    /// <summary>
    /// Hashes exactly the two values that Equals compares, which keeps hash-based lookups
    /// consistent with equality.
    /// </summary>
    public override int GetHashCode()
    {
        return HashCode.Combine(ProduktId, TarifVersionNummer);
    }

    /// <summary>
    /// Null-tolerant equality: two nulls are equal, and one null is unequal to any instance.
    /// </summary>
    public static bool operator ==(Produkt left, Produkt right) => EqualityComparer<Produkt>.Default.Equals(left, right);

    public static bool operator !=(Produkt left, Produkt right) => !(left == right);
}
