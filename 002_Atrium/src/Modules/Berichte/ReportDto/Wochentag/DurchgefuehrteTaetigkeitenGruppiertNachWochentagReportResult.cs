/*
 * Builds an empty report tree of calendar day and activity for a combined total and for each
 * selected Dienststelle. After the base constructor stores the search context, CreateGroup runs
 * for GesamtErgebnis and then for each selected Dienststelle. All groups therefore hold the same
 * days and activities in the same order, with counters at 0.
 */
using Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;

namespace Atrium.Modules.Berichte.ReportDto.Wochentag;

public sealed class DurchgefuehrteTaetigkeitenGruppiertNachWochentagReportResult : DurchgefuehrteTaetigkeitenReportResult
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DurchgefuehrteTaetigkeitenGruppiertNachWochentagReportResult"/> class.
    /// </summary>
    /// <param name="searchParameters"><paramref name="searchParameters"> to use.</paramref>.</param>
    public DurchgefuehrteTaetigkeitenGruppiertNachWochentagReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        : base(searchParameters)
    {
        Eos.Diagnostics.Assert.NotNull(searchParameters.AusgewaehlteDienststellen, "searchParameters.AusgewaehlteDienststellen");

        Dienststellen = new List<DienststellenGruppierung>();
        // Created first and kept separate, so it is not part of the Dienststellen list.
        GesamtErgebnis = CreateGroup("Gesamtergebnis aller ausgewählten Dienststellen");

        foreach (var searchParametersAusgewaehlteDienststelle in SearchParameters.AusgewaehlteDienststellen)
        {
            var dienststelle = CreateGroup(searchParametersAusgewaehlteDienststelle.Bezeichnung!);
            Dienststellen.Add(dienststelle);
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

    private DienststellenGruppierung CreateGroup(string bezeichnung)
    {
        Eos.Diagnostics.Assert.NotNull(bezeichnung, nameof(bezeichnung));

        var dienststelle = new DienststellenGruppierung { Bezeichnung = bezeichnung };

        // One date node per day from SearchDateRange.GetIncludedDays(), each with a new activity
        // node per selected activity; 7 days and 5 activities give 7 date nodes and 35 activity
        // nodes per group.
        foreach (var includedDate in SearchDateRange.GetIncludedDays())
        {
            var datumGruppierung = new DatumsGruppierung { Datum = includedDate };
            dienststelle.Tage.Add(datumGruppierung);

            foreach (var ausgewaehlteTaetigkeit in SearchParameters.AusgewaehlteTaetigkeiten)
            {
                var taetigkeitsGruppierung = new TaetigkeitsGruppierung { Bezeichnung = ausgewaehlteTaetigkeit.Bezeichnung };
                datumGruppierung.DurchgefuehrteTaetigkeiten.Add(taetigkeitsGruppierung);
            }
        }

        return dienststelle;
    }
}
