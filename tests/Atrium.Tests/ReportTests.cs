/*
 * Checks the report result skeletons built from a search context: each constructor lays out rows
 * per month, hour or weekday for the overall result and for each selected office, together with
 * the display strings for dates, offices and activities. The Search helper supplies two activities
 * and one office, and the tests vary only dates and time windows. Further tests cover an
 * activity's status, HazardStation totals and percentages summed over time frames and rows, and
 * ExtendedDataTable's column roles.
 */
using System.Data;
using Atrium.Modules.Berichte.ReportDto;
using Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten;
using Atrium.Modules.Datenkorrektur;
using Atrium.Modules.TaetigkeitenEditor;
using Atrium.Modules.WL;
using Atrium.Modules.WL.GefaehrdungsRaster;
using Atrium.Modules.WL.Taetigkeiten;
using MonatReport = Atrium.Modules.Berichte.ReportDto.Monat.DurchgefuehrteTaetigkeitenGruppiertNachMonatReportResult;
using MonatWochentagReport = Atrium.Modules.Berichte.ReportDto.MonatWochenTag.DurchgefuehrteTaetigkeitenGruppiertNachMonatWochentagReportResult;
using StundeReport = Atrium.Modules.Berichte.ReportDto.Stunde.DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult;

namespace Atrium.Tests;

// Report skeletons (DurchgefuehrteTaetigkeiten*ReportResult) and figures (HazardStation, ExtendedDataTable).
public class ReportTests
{
    /// <summary>
    /// The order of AusgewaehlteTaetigkeiten carries into the report rows and the display string,
    /// so the tests compare in this order.
    /// </summary>
    private static DurchgefuehrteTaetigkeitenSearchContext Search(DateTime von, DateTime bis) => new()
    {
        DatumVon = von, DatumBis = bis,
        AusgewaehlteTaetigkeiten = { new Taetigkeit { Bezeichnung = "Kontrolle" }, new Taetigkeit { Bezeichnung = "Auskunft" } },
        AusgewaehlteDienststellen = { new WlDienstStelle { Id = 1, Bezeichnung = "Nord" } },
    };

    [Fact]
    public void Month_report_has_a_zeroed_row_per_month_and_activity_for_total_and_each_office()
    {
        // A range from the 20th of one month to the 3rd of the month three months on yields four
        // month rows, each dated on its first day, so partial months at both ends are included.
        var report = new MonatReport(Search(new DateTime(2025, 11, 20), new DateTime(2026, 2, 3)));

        Assert.Equal("Nord", report.Dienststellen.Single().Bezeichnung);
        Assert.Equal(new[] { new DateTime(2025, 11, 1), new DateTime(2025, 12, 1), new DateTime(2026, 1, 1), new DateTime(2026, 2, 1) },
            report.GesamtErgebnis.Monate.Select(m => m.Datum));
        // Each month row of the office lists the selected activities in search order.
        Assert.All(report.Dienststellen[0].Monate, m => Assert.Equal(new[] { "Kontrolle", "Auskunft" }, m.DurchgefuehrteTaetigkeiten.Select(t => t.Bezeichnung)));
        // Dates are shown as dd.MM.yyyy, and office and activity names are joined with commas and
        // no spaces.
        Assert.Equal(("20.11.2025", "03.02.2026", "Nord", "Kontrolle,Auskunft"), (report.DateFrom, report.DateTo, report.DisplayDienststellen, report.DisplayTaetigkeiten));
    }

    [Fact]
    public void Hour_report_has_one_slot_per_hour_of_the_time_window_on_each_day()
    {
        var search = Search(new DateTime(2026, 1, 1), new DateTime(2026, 1, 2));
        // A window of 22:15 to 23:00 over two days: the start falls into the 22:00 slot and 23:00
        // opens its own slot, giving two slots per day.
        search.UhrzeitVon = new TimeSpan(22, 15, 0);
        search.UhrzeitBis = new TimeSpan(23, 0, 0);
        var report = new StundeReport(search);

        var tage = report.GesamtErgebnis.Tage;
        Assert.Equal(2, tage.Count);
        Assert.All(tage, t => Assert.Equal(new[] { "22:00 - 22:59", "23:00 - 23:59" }, t.Stunden.Select(s => s.Bezeichnung)));
        // Each day gets its own slot objects, so filling one day cannot change another.
        Assert.NotSame(tage[0].Stunden[0], tage[1].Stunden[0]);
        // TimeRange shows the exact window, not the rounded slots.
        Assert.Equal("22:15 - 23:00", report.TimeRange);
    }

    [Fact]
    public void Report_refuses_an_end_time_before_the_start_time()
    {
        var search = Search(new DateTime(2026, 1, 1), new DateTime(2026, 1, 1));
        search.UhrzeitVon = new TimeSpan(12, 0, 0);
        search.UhrzeitBis = new TimeSpan(8, 0, 0);
        // An end time before the start on the same day throws ArgumentException in the
        // constructor.
        Assert.Throws<ArgumentException>(() => new StundeReport(search));
        // Creating a StundenGruppierung from 8:00 to 9:00 also throws ArgumentException.
        Assert.Throws<ArgumentException>(() => new StundenGruppierung(new TimeSpan(8, 0, 0), new TimeSpan(9, 0, 0)));
    }

    [Fact]
    public void Month_weekday_report_orders_the_days_monday_first()
    {
        var report = new MonatWochentagReport(Search(new DateTime(2026, 1, 5), new DateTime(2026, 1, 6)));
        // A range covering only two days still gives a day list that starts on Monday and ends on
        // Sunday.
        var days = report.GesamtErgebnis.Monate.Single().Tage.Select(t => t.Day).ToList();
        Assert.Equal(DayOfWeek.Monday, days[0]);
        Assert.Equal(DayOfWeek.Sunday, days[^1]);

        // A range from the 1st of one month to the 3rd of the same month a year later touches
        // thirteen months, giving thirteen month entries in order.
        var months = new MonatWochentagReport(Search(new DateTime(2025, 12, 1), new DateTime(2026, 12, 3))).GesamtErgebnis.Monate.Select(m => m.Monat).ToList();
        Assert.Equal(Enumerable.Range(0, 13).Select(i => new DateTime(2025, 12, 1).AddMonths(i)), months);
    }

    [Fact]
    public void Activity_with_start_and_end_is_finished()
    {
        var taetigkeit = new WlTaetigkeit { Start = new DateTime(2026, 1, 5, 8, 0, 0) };
        // Status is Begonnen while only Start is set and turns Beendet once End is assigned.
        Assert.Equal(TaetigkeitenStatus.Begonnen, taetigkeit.Status);
        taetigkeit.End = taetigkeit.Start.Value.AddHours(1);
        Assert.Equal(TaetigkeitenStatus.Beendet, taetigkeit.Status);
    }

    /// <summary>
    /// Sets level-one incidents in the 0-6 frame and level-four incidents in the 18-24 frame; all
    /// other counts keep their defaults.
    /// </summary>
    private static HazardStationDetailRow Row(string name, int levelOneEarly, int levelFourLate)
    {
        var row = new HazardStationDetailRow { Group = new HazardGroup { Name = name } };
        row.From0To6.IncidentCountLevelOne = levelOneEarly;
        row.From18To24.IncidentCountLevelFour = levelFourLate;
        return row;
    }

    [Fact]
    public void Hazard_station_sums_levels_over_time_frames_and_rows()
    {
        // Rows of 3+1 and 1+3 give 4 level-one and 4 level-four incidents, none of level two, 8 in
        // total.
        var station = new HazardStation { Details = { Row("Gewalt", 3, 1), Row("Vandalismus", 1, 3) } };

        Assert.Equal((4, 0, 4, 8), (station.TotalOfIncidentLevelOne, station.TotalOfIncidentLevelTwo, station.TotalOfIncidentLevelFour, station.GrandTotalIncidents));
        // Each level's percentage is its share of the grand total: 4 of 8 is 50 for levels one and
        // four; rounding hides floating-point error.
        Assert.Equal(new[] { 50.0, 0, 0, 50.0 }, station.IncidentsPercentList.Select(p => Math.Round(p.Value, 6)));
        // GetSumIncidents(4, 3) returns 4, the level-four count in frame index 3, the 18-24 frame
        // that Row fills.
        Assert.Equal(4, station.GetSumIncidents(4, 3));
        // HazardTypeList sums each row over all levels and frames, 3+1 and 1+3, keyed by group
        // name.
        Assert.Equal(new[] { ("Gewalt", 4), ("Vandalismus", 4) }, station.HazardTypeList.Select(h => (h.Key, h.Value)));
        // A station without rows yields an empty percent list rather than entries for a zero
        // total.
        Assert.Empty(new HazardStation().IncidentsPercentList);
        // A level above 4 or a frame index above 3 throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => station.GetSumIncidents(5, 0));
        Assert.Throws<InvalidOperationException>(() => station.GetSumIncidents(1, 4));
    }

    [Fact]
    public void Extended_table_finds_identifier_columns_by_caption_and_keeps_them_read_only()
    {
        var table = new DataTable();
        table.Columns.Add("a").Caption = "A";
        table.Columns.Add("b").Caption = "B";
        table.Columns.Add("c").Caption = "C";
        // The second caption list, C then A, names the identifier columns, and A is the grouping
        // column.
        var extended = new ExtendedDataTable(table, new List<string> { "B" }, new List<string> { "C", "A" }, "A");

        // Identifier indices come back in column order, 0 and 2, although the captions were given
        // as C then A.
        Assert.Equal(new[] { 0, 2 }, extended.GetIdentifierIndices());
        var copy = extended.CopySchema();
        // CopySchema keeps all three columns and the grouping column but no rows.
        Assert.Equal((3, 0, "A"), (copy.DataTable.Columns.Count, copy.DataTable.Rows.Count, copy.GroupingColumn));
        // Naming the same caption in both lists throws ArgumentException.
        Assert.Throws<ArgumentException>(() => new ExtendedDataTable(table, new List<string> { "A" }, new List<string> { "A" }));
    }
}
