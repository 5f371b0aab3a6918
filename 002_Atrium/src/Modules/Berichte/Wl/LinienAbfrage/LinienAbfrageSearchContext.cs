/*
 * Defines a Linie entry, a search context with an optional Linie and date range, and a flat result
 * row for line queries.
 */
namespace Atrium.Modules.Berichte.Wl.LinienAbfrage;

public sealed class Linie
{
    public string? Name { get; set; }

    public string? Description { get; set; }

    public int? SortOrder { get; set; }   

    /// <summary>
    /// Returns Name, so a Linie without a name yields null here.
    /// </summary>
    public override string ToString()  => Name!;
}

public sealed class LinienAbfrageSearchContext
{
    public Linie? Linie { get; set; }

    public DateTime? Von { get; set; }

    public DateTime? Bis { get; set; }
}

public sealed class LinienAbfrageSearchResult
{
    public int WorkdaySummaryId { get; set; }
    public int DienststellenId { get; set; }
    public DateTime Datum { get; set; }
    public string? Einstieg { get; set; }
    public string? Ausstieg { get; set; }
    public string? Linie { get; set; }
    public string? FahrtRichtung { get; set; }
    public string? DienstNummer { get; set; }
    public string? Vorname { get; set; }
    public string? Nachname { get; set; }
}
