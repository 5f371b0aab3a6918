namespace Atrium.Modules.Berichte.ReportDto.Stunde;

/// <summary>
/// Database result for <see cref="DurchgefuehrteTaetigkeitenGruppiertNachStundeReportResult"/>.
/// </summary>
public sealed class DurchgefuehrteTaetigkeitenGruppiertNachStundeDatabaseRecord
{
    /// <summary>
    /// Gets or sets Dienststelle.
    /// </summary>
    public string? Dienststelle { get; set; }

    /// <summary>
    /// Gets or sets Day.
    /// </summary>
    public DateTime Day { get; set; }

    /// <summary>
    /// Gets or sets HourGroup.
    /// </summary>
    public string? HourGroup { get; set; }

    /// <summary>
    /// Gets or sets Activity.
    /// </summary>
    public string? Activity { get; set; }

    /// <summary>
    /// Gets or sets Count.
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// Gets or sets ElapsedSeconds.
    /// </summary>
    public int ElapsedSeconds { get; set; }
}
