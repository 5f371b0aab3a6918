/*
 * Builds an empty report tree of date, hour slot and activity for a combined total and for each
 * selected Dienststelle, and is set up for XML serialization through XmlRoot and a parameterless
 * constructor. The search constructor calls CreateGroup for GesamtErgebnis and then for each
 * selected Dienststelle. CreateGroup asks GetStundenGruppierungen for a fresh set of hour slots
 * for each included day.
 */
using System.Xml.Serialization;

namespace Atrium.Modules.Berichte.ReportDto.Stunde;

using Wl.DurchgefuehrteTaetigkeiten;

[XmlRoot("dtgnsrr")]
public sealed class DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult : DurchgefuehrteTaetigkeitenReportResult
{
    /// <summary>
    /// Needed for serialization.
    /// </summary>
    public DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult()
        : base(null)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult"/> class.
    /// </summary>
    public DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult(DurchgefuehrteTaetigkeitenSearchContext searchParameters)
        : base(searchParameters)
    {
        Eos.Diagnostics.Assert.NotNull(searchParameters, nameof(searchParameters));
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

        var dienststelle = new DienststellenGruppierung { Bezeichnung = bezeichnung };

        // Each included day gets its own date node, and GetStundenGruppierungen is called again
        // for every day so that hour slots and their activity lists are never shared. Calling it
        // once outside this loop would make all days add activities to the same slot objects.
        foreach (var includedDate in SearchDateRange.GetIncludedDays())
        {
            var datumGruppierung = new DatumsGruppierung { Datum = includedDate };
            dienststelle.Tage.Add(datumGruppierung);

            foreach (var stundenGruppierung in GetStundenGruppierungen())
            {
                datumGruppierung.Stunden.Add(stundenGruppierung);

                foreach (var ausgewaehlteTaetigkeit in SearchParameters.AusgewaehlteTaetigkeiten)
                {
                    var taetigkeitsGruppierung = new TaetigkeitsGruppierung { Bezeichnung = ausgewaehlteTaetigkeit.Bezeichnung };
                    stundenGruppierung.DurchgefuehrteTaetigkeiten.Add(taetigkeitsGruppierung);
                }
            }
        }

        return dienststelle;
    }

    /// <summary>
    /// Makes one slot per whole hour, from the hour part of TimeFrom to that of TimeTo, each built
    /// from hh:00 and hh:59. Minutes are ignored, so 08:30 to 10:15 gives three slots for hours 8,
    /// 9 and 10. The do-while always yields at least one slot, even when TimeTo's hour is earlier
    /// than TimeFrom's.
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
