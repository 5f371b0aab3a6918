namespace Atrium.Modules.AccessControl;

/// <summary>
/// Definiert eine Nutzeraktivität.
/// </summary>
public sealed class DienststelleTaetigkeit
{
    /// <summary>
    /// Id
    /// </summary>
    public int DienststelleId { get; set; }

    /// <summary>
    /// Id
    /// </summary>
    public int TaetigkeitId { get; set; }

    /// <summary>
    /// ob eine Zuweisung für den Monitoring-Benutzer besteht.
    /// </summary>
    public bool Zugewiesen { get; set; }
}
