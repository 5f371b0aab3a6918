/*
 * Describes a single equipment item with its location and a derived equipment id. DeepClone copies
 * the scalar fields and gives the copy its own location object.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Eos;
using Eos.Collections;

namespace Atrium.Modules.WL.AusruestungsVerwaltung;

public sealed class AusruestungsItem : ICloner<AusruestungsItem>
{
	public int Id { get; set; }

	public string Seriennummer { get; set; }

	public string Beschreibung { get; set; }

	public string GerateCode { get; set; }

	public string Systemkennzeichnung { get; set; }

	public AusruestungsItemOertlichkeit Oertlichkeit { get; set; } = new AusruestungsItemOertlichkeit();

	public bool Aktiv { get; set; }

	public int GruppeId { get; set; }

  /// <summary>
  /// Derived on each read and kept out of XML. Systemkennzeichnung "S1" and GerateCode "7" give
  /// "WL-EQ-S1-7"; a null part becomes empty, so the result could be "WL-EQ--7".
  /// </summary>
  [XmlIgnore]
  public string EquipmentId => "WL-EQ-" + Systemkennzeichnung + "-" + GerateCode;

  public AusruestungsItem DeepClone()
  {
    var ausruestungsItem = new AusruestungsItem
    {
      Aktiv = Aktiv,
      Beschreibung = Beschreibung,
      GerateCode = GerateCode,
      Id = Id,
      Systemkennzeichnung = Systemkennzeichnung,
      Seriennummer = Seriennummer,
      GruppeId = GruppeId
    };

    // A null location stays null; otherwise a new object with the same six values is built, so the
    // copy and the original never share it.
    ausruestungsItem.Oertlichkeit = Oertlichkeit == null ? null : new AusruestungsItemOertlichkeit
    {
      Id = Oertlichkeit.Id,
      Adresszusatz = Oertlichkeit.Adresszusatz,
      Hausnummer = Oertlichkeit.Hausnummer,
      Plz = Oertlichkeit.Plz,
      Sonderfall = Oertlichkeit.Sonderfall,
      Strasse = Oertlichkeit.Strasse
    };

    return ausruestungsItem;
  }
}
