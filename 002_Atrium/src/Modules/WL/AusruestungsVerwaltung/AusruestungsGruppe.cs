/*
 * Holds an equipment group together with its member items and builds a fully separate copy of it.
 * DeepClone creates a new group, a new list and a new item object for each entry, so changes to
 * the copy's list or items never reach the original.
 */
using System.Collections.Generic;
using Eos;

namespace Atrium.Modules.WL.AusruestungsVerwaltung;

public sealed class AusruestungsGruppe : ICloner<AusruestungsGruppe>
{
	public int Id { get; set; }

	public string Bezeichnung { get; set; }

	public string Kuerzel { get; set; }

	public List<AusruestungsItem> AusruestungsItems { get; set; } = new List<AusruestungsItem>();

	public bool Aktiv { get; set; }

  public AusruestungsGruppe DeepClone()
  {
    var ausruestungsGruppe = new AusruestungsGruppe
    {
      Bezeichnung = Bezeichnung,
      Id = Id,
      Kuerzel = Kuerzel,
      Aktiv = Aktiv,
      AusruestungsItems = new()
    };

    // Each item is rebuilt field by field here rather than through its own DeepClone, and the
    // order of the source list is kept.
    foreach (var ausruestungsItem in AusruestungsItems)
    {
      var clonedAusruestungsItem = new AusruestungsItem
      {
        Aktiv = ausruestungsItem.Aktiv,
        Beschreibung = ausruestungsItem.Beschreibung,
        GerateCode = ausruestungsItem.GerateCode,
        Id = ausruestungsItem.Id,
        Systemkennzeichnung = ausruestungsItem.Systemkennzeichnung,
        GruppeId = ausruestungsItem.GruppeId
      };

      ausruestungsGruppe.AusruestungsItems.Add(clonedAusruestungsItem);
    }

    return ausruestungsGruppe;
  }

  /// <summary>
  /// Kuerzel "K1" and Bezeichnung "Helme" give "K1 - Helme"; a null part becomes empty text.
  /// </summary>
  public override string ToString()
  {
    return Kuerzel + " - " + Bezeichnung;
  }
}
