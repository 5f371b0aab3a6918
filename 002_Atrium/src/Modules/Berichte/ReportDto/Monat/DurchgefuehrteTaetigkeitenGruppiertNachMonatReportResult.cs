/*
 * Builds an empty month-by-activity report tree for a combined total and for each selected
 * Dienststelle. After the base constructor takes the search context, CreateGroup runs once for
 * GesamtErgebnis and once per selected Dienststelle. All groups therefore share the same months
 * and activities in the same order, with every counter at 0.
 */
namespace Atrium.Modules.Berichte.ReportDto.Monat;

using Wl.DurchgefuehrteTaetigkeiten;

public sealed class DurchgefuehrteTaetigkeitenGruppiertNachMonatReportResult : DurchgefuehrteTaetigkeitenReportResult
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DurchgefuehrteTaetigkeitenGruppiertNachMonatReportResult"/> class.
    /// </summary>
    /// <param name="searchParameters"><paramref name="searchParameters"> to use.</paramref>.</param>
    public DurchgefuehrteTaetigkeitenGruppiertNachMonatReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        : base(searchParameters)
    {
        Eos.Diagnostics.Assert.NotNull(searchParameters.AusgewaehlteDienststellen, "searchParameters.AusgewaehlteDienststellen");

        Dienststellen = new List<DienststellenGruppierung>();
        // Built before the per-Dienststelle groups, so two selected Dienststellen give three
        // groups of identical shape.
        GesamtErgebnis = CreateGroup("Gesamtergebnis aller ausgewählten Dienststellen");

        foreach (var searchParametersAusgewaehlteDienststelle in searchParameters.AusgewaehlteDienststellen)
        {
            var dienststelle = CreateGroup(searchParametersAusgewaehlteDienststelle.Bezeichnung!);
            this.Dienststellen.Add(dienststelle);
        }
    }

    /// <summary>
    /// Gets or sets GesamtErgebnis.
    /// </summary>
    public DienststellenGruppierung GesamtErgebnis { get; set; }

    /// <summary>
    /// Gets or sets Dienststellen.
    /// </summary>
    public List<DienststellenGruppierung> Dienststellen { get; set; }

    private DienststellenGruppierung CreateGroup(string name)
    {
        Eos.Diagnostics.Assert.NotNull(name, nameof(name));

        var dienststelle = new DienststellenGruppierung { Bezeichnung = name };

        // For example, 3 included months and 4 selected activities give 3 month nodes with 4 fresh
        // activity nodes each, so no two groups share a node.
        foreach (var includedDate in SearchDateRange.GetIncludedMonths())
        {
            var monatsGruppierung = new MonatsGruppierung { Datum = includedDate };

            foreach (var ausgewaehlteTaetigkeit in SearchParameters.AusgewaehlteTaetigkeiten)
            {
                var taetigkeitsGruppierung = new TaetigkeitsGruppierung { Bezeichnung = ausgewaehlteTaetigkeit.Bezeichnung };
                monatsGruppierung.DurchgefuehrteTaetigkeiten.Add(taetigkeitsGruppierung);
            }

            dienststelle.Monate.Add(monatsGruppierung);
        }

        return dienststelle;
    }
}
