/*
 * Asks to assign an activity package to a list of employees on a date. The empty constructor
 * leaves the package and ids null, and the other constructor stores the given list reference
 * without copying it.
 */
using System;
using System.Collections.Generic;

using Atrium.Modules.TaetigkeitenPaketEditor;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class TaetigkeitenPaketZuweisenRequest
{
  public TaetigkeitenPaketZuweisenRequest() {}

  public TaetigkeitenPaketZuweisenRequest(TaetigkeitenPaket taetigkeitenPaket, List<int> mitarbeiterIds, DateTime zuweisungsDatum)
  {
    TaetigkeitenPaket = taetigkeitenPaket;
    MitarbeiterIds = mitarbeiterIds;
    ZuweisungsDatum = zuweisungsDatum;
  }

  public TaetigkeitenPaket TaetigkeitenPaket { get; set; }

  public List<int> MitarbeiterIds { get; set; }

  public DateTime ZuweisungsDatum { get; set; }
}
