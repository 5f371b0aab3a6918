namespace Atrium.Modules.Berichte.Wl.WissensCheck;

/// <summary>
/// Search filter for knowledge tests; any null value can be left unset.
/// </summary>
public sealed class WissensCheckSearchContext
{
    /// <summary>
    /// Gets or sets PruefungsName.
    /// </summary>
    public string PruefungsName { get; set; }

    /// <summary>
    /// Gets or sets DienstNummer.
    /// </summary>
    public int? DienstNummer { get; set; }

    /// <summary>
    /// Gets or sets From.
    /// </summary>
    public DateTime? From { get; set; }

    /// <summary>
    /// Gets or sets To.
    /// </summary>
    public DateTime? To { get; set; }

    /// <summary>
    /// Gets or sets UnlockedStartFrom.
    /// </summary>
    public DateTime? UnlockedStartFrom { get; set; }

    /// <summary>
    /// Gets or sets UnlockedStartTo.
    /// </summary>
    public DateTime? UnlockedStartTo { get; set; }
}
