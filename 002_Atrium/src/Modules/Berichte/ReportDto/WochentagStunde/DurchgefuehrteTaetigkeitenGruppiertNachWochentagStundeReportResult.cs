/*
 * Builds an empty report tree of weekday, hour slot and activity for a combined total and for each
 * selected Dienststelle. Unlike the date-based reports, its shape does not depend on the search
 * date range. Each group gets seven weekdays, each with the hour slots from
 * GetStundenGruppierungen and one activity node per selected activity.
 */
using Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;

namespace Atrium.Modules.Berichte.ReportDto.WochentagStunde;

public sealed class DurchgefuehrteTaetigkeitenGruppiertNachWochentagStundeReportResult : DurchgefuehrteTaetigkeitenReportResult
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DurchgefuehrteTaetigkeitenGruppiertNachWochentagStundeReportResult"/> class.
    /// </summary>
    /// <param name="searchParameters"><paramref name="searchParameters"> to use.</paramref>.</param>
    public DurchgefuehrteTaetigkeitenGruppiertNachWochentagStundeReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        : base(searchParameters)
    {
        Eos.Diagnostics.Assert.NotNull(searchParameters.AusgewaehlteDienststellen, "searchParameters.AusgewaehlteDienststellen");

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

    private DienststellenGruppierung CreateGroup(string bezeichnung)
    {
        Eos.Diagnostics.Assert.NotNull(bezeichnung, nameof(bezeichnung));

        var dienststelle = new DienststellenGruppierung(bezeichnung);

        foreach (var dayOfWeek in Enum.GetValues(typeof(DayOfWeek)))
        {
            var wochentagGruppierung = new TagesGruppierung((DayOfWeek)dayOfWeek);
            dienststelle.Tage.Add(wochentagGruppierung);

            // Called once per weekday so every day owns its slot objects; reusing one list across
            // days would make all seven days add activity nodes to the same slots. With hours 8 to
            // 17, a group holds 10 slots per day, 70 in all.
            foreach (var stundenGruppierung in GetStundenGruppierungen())
            {
                wochentagGruppierung.Stunden.Add(stundenGruppierung);

                foreach (var ausgewaehlteTaetigkeit in SearchParameters.AusgewaehlteTaetigkeiten)
                {
                    stundenGruppierung.DurchgefuehrteTaetigkeiten.Add(new TaetigkeitsGruppierung(ausgewaehlteTaetigkeit.Bezeichnung!));
                }
            }
        }

        // Enum.GetValues produced Sunday first; sorting by GetWochentagSortOrder moves it last so
        // Tage reads Monday to Sunday.
        dienststelle.Tage = dienststelle.Tage.OrderBy(t => t.GetWochentagSortOrder()).ToList();

        return dienststelle;
    }

    /// <summary>
    /// Steps one hour at a time from the hour of TimeFrom to the hour of TimeTo inclusive, dropping
    /// minutes; if TimeTo's hour is 23, the loop ends once hourFrom reaches 24:00.
    /// </summary>
    private IEnumerable<StundenGruppierung> GetStundenGruppierungen()
    {
        var list = new List<StundenGruppierung>();
        var hourFrom = new TimeSpan(0, TimeFrom.Hours, 0, 0);
        var hourTo = new TimeSpan(0, TimeTo.Hours, 0, 0);

        do
        {
            var gruppierung = new StundenGruppierung(hourFrom, new TimeSpan(0, hourFrom.Hours, 59, 0));
            list.Add(gruppierung);
            hourFrom = hourFrom.Add(new TimeSpan(0, 1, 0, 0));
        }
        while (hourFrom <= hourTo);

        return list;
    }
}
