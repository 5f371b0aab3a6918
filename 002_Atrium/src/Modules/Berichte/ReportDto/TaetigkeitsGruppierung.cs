namespace Atrium.Modules.Berichte.ReportDto;

/// <summary>
/// Abbildung einer Tätigkeits-Gruppierung.
/// </summary>
public sealed class TaetigkeitsGruppierung
{
    /// <summary>
    /// Gets or sets Bezeichnung.
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Gets or sets GesamtDauer.
    /// </summary>
    public int GesamtDauer { get; set; }

    /// <summary>
    /// Gets or sets Durchfuehrungen.
    /// </summary>
    public int Durchfuehrungen { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="TaetigkeitsGruppierung"/> class.
    /// </summary>
    public TaetigkeitsGruppierung()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TaetigkeitsGruppierung"/> class.
    /// </summary>
    /// <param name="bezeichnung"><paramref name="bezeichnung"/>.</param>
    public TaetigkeitsGruppierung(string bezeichnung)
    {
        // The activity totals start at zero; only the label is set here.
        Bezeichnung = bezeichnung;
    }
}
