namespace Atrium.Modules.Berichte.Wl.TagesMeldungVollstaendig;

/// <summary>
/// Ergebnisse einer Suche nach Tages Meldungen.
/// </summary>
public sealed class TagesMeldungVollstaendigSearchResult
{
    /// <summary>
    /// Gets or sets WorkdaySummaryId.
    /// </summary>
    public int WorkdaySummaryId { get; set; }

    /// <summary>
    /// Gets or sets DienstNr.
    /// </summary>
    public string DienstNr { get; set; }

    /// <summary>
    /// Gets or sets DienststellenId.
    /// </summary>
    public int DienststellenId { get; set; }

    /// <summary>
    /// Gets or sets DienstBeginn.
    /// </summary>
    public DateTime? DienstBeginn { get; set; }

    /// <summary>
    /// Gets or sets DienstEnde.
    /// </summary>
    public DateTime? DienstEnde { get; set; }
}
