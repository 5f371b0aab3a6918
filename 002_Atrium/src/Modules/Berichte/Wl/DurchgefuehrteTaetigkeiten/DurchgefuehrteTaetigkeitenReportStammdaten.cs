/*
 * Holds Taetigkeit and WlDienstStelle master data lists for a report; the constructor starts both
 * empty, though Dienststellen may later be set to null.
 */
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL;
using Newtonsoft.Json;

namespace Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;

public sealed class DurchgefuehrteTaetigkeitenReportStammdaten
{
    public List<Taetigkeit> Taetigkeiten { get; set; }

    public List<WlDienstStelle>? Dienststellen { get; set; }

    public DurchgefuehrteTaetigkeitenReportStammdaten()
    {
        Taetigkeiten = new List<Taetigkeit>();
        Dienststellen = new List<WlDienstStelle>();
    }
}
