/*
 * Builds an empty report tree of month, weekday and activity for a combined total and for each
 * selected Dienststelle. The constructor runs CreateGroup once for GesamtErgebnis and then once
 * per selected Dienststelle in their given order. Each call creates its own nodes, and every
 * month's day list is reordered to start on Monday before the group is returned.
 */
using Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;

namespace Atrium.Modules.Berichte.ReportDto.MonatWochenTag;

public sealed class DurchgefuehrteTaetigkeitenGruppiertNachMonatWochentagReportResult : DurchgefuehrteTaetigkeitenReportResult
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DurchgefuehrteTaetigkeitenGruppiertNachMonatWochentagReportResult"/> class.
    /// </summary>
    /// <param name="searchParameters"><paramref name="searchParameters"> to use.</paramref>.</param>
    public DurchgefuehrteTaetigkeitenGruppiertNachMonatWochentagReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        : base(searchParameters)
    {
        Eos.Diagnostics.Assert.NotNull(searchParameters.AusgewaehlteDienststellen, "searchContext.AusgewaehlteDienststellen");

        Dienststellen = new List<DienststellenGruppierung>();
        GesamtErgebnis = CreateGroup("Gesamtergebnis aller ausgewählten Dienststellen");

        foreach (var dienststelle in searchParameters.AusgewaehlteDienststellen)
        {
            var dienststellenGruppierung = CreateGroup(dienststelle.Bezeichnung!);
            Dienststellen.Add(dienststellenGruppierung);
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

    public DienststellenGruppierung CreateGroup(string bezeichnung)
    {
        Eos.Diagnostics.Assert.NotNull(bezeichnung, nameof(bezeichnung));

        var dienststelle = new DienststellenGruppierung(bezeichnung);

        // Every included month is kept in date order, so the same month in two years appears
        // once per year.
        foreach (var month in SearchDateRange.GetIncludedMonths())
        {
            var monatsGruppierung = new MonatsGruppierung(month);
            dienststelle.Monate.Add(monatsGruppierung);

            // Enum.GetValues yields the seven DayOfWeek values in numeric order, Sunday first, so
            // each month gets seven day nodes with one activity node per selected activity; 2
            // months and 3 activities give 14 day nodes and 42 activity nodes.
            foreach (var dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
            {
                var wochentagGruppierung = new TagesGruppierung((DayOfWeek)dayOfWeek);
                monatsGruppierung.Tage.Add(wochentagGruppierung);

                foreach (var ausgewaehlteTaetigkeit in SearchParameters.AusgewaehlteTaetigkeiten)
                {
                    var taetigkeitsGruppierung = new TaetigkeitsGruppierung(ausgewaehlteTaetigkeit.Bezeichnung!);
                    wochentagGruppierung.DurchgefuehrteTaetigkeiten.Add(taetigkeitsGruppierung);
                }
            }

            // Replaces Tage with a new list sorted by GetWochentagSortOrder, which moves Sunday
            // from first to last so the month reads Monday to Sunday.
            monatsGruppierung.Tage = monatsGruppierung.Tage.OrderBy(d => d.GetWochentagSortOrder()).ToList();
        }

        return dienststelle;
    }
}
