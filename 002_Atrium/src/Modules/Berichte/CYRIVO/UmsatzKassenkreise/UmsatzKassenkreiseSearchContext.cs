namespace Atrium.Modules.Berichte.CYRIVO.UmsatzKassenkreise;

/// <summary>
/// Search filter for revenue by cash circuit over a date range.
/// </summary>
public sealed class UmsatzKassenkreiseSearchContext
{
    /// <summary>
    /// Gets or sets the datum von.
    /// </summary>
    /// <value>
    /// The datum von.
    /// </value>
    public DateTime DatumVon { get; set; }

    /// <summary>
    /// Gets or sets the datum bis.
    /// </summary>
    /// <value>
    /// The datum bis.
    /// </value>
    public DateTime DatumBis { get; set; }

    /// <summary>
    /// Gets or sets the kassenkreise.
    /// </summary>
    /// <value>
    /// The kassenkreise.
    /// </value>
    public Kassenkreise Kassenkreise { get; set; }
}
