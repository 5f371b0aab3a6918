/*
 * Bundles the master-data lists for the duty plan: stop descriptions, addresses, countries,
 * selectable activities and activity packages.
 */
using System.Collections.Generic;

using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.TaetigkeitenPaketEditor;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class WlDienstplanStammdaten
{
  /// <summary>
  /// All five lists start empty rather than null, so callers can add to them or enumerate them at
  /// once.
  /// </summary>
  public WlDienstplanStammdaten()
  {
    HaltestellenBeschreibungen = new List<HaltestellenBeschreibung>();
    Adressen = new List<Adresse>();
    Laender = new List<Land>();
    DynamicActivitySelection = new List<Taetigkeit>();
    TaetigkeitenPaketSelection = new List<TaetigkeitenPaket>();
  }

  public List<HaltestellenBeschreibung> HaltestellenBeschreibungen { get; set; }

  public List<Adresse> Adressen { get; set; }

  public List<Land> Laender { get; set; }

  public List<Taetigkeit> DynamicActivitySelection { get; set; }

  public List<TaetigkeitenPaket> TaetigkeitenPaketSelection { get; set; }
}
