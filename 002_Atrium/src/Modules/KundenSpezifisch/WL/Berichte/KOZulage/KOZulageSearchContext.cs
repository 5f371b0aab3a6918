/*
 * Search filter with an optional date range and lists of selected Taetigkeit and WlDienstStelle
 * items. The constructor starts both lists empty rather than null, so callers can add to them
 * right away.
 */
using System;
using System.Collections.Generic;
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL;

namespace Atrium.Modules.KundenSpezifisch.WL.Berichte.KOZulage
{
    public sealed class KOZulageSearchContext
    {
        public DateTime? DatumVon { get; set; }
        public DateTime? DatumBis { get; set; }

        public List<Taetigkeit> AusgewaehlteTaetigkeiten { get; set; }

        public List<WlDienstStelle> AusgewaehlteDienststellen { get; set; }

        public KOZulageSearchContext()
        {
            AusgewaehlteTaetigkeiten = new List<Taetigkeit>();
            AusgewaehlteDienststellen = new List<WlDienstStelle>();
        }
    }
}
