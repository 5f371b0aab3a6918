namespace Atrium.Modules.Berichte.Wl.TagesMeldungVollstaendig;

/// <summary>
/// Suchkriterien für Berichte Tages Meldungen Vollstandig.
/// </summary>
public sealed class TagesMeldungVollstaendigSearchContext
{
    /// <summary>
    /// Gets or sets DienstNr.
    /// </summary>
    public string? DienstNr { get; set; }

    /// <summary>
    /// Gets or sets Von.
    /// </summary>
    public DateTime? Von { get; set; }

    /// <summary>
    /// Gets or sets Bis.
    /// </summary>
    public DateTime? Bis { get; set; }
}
