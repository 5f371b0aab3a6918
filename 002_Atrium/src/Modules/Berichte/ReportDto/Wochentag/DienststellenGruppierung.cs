namespace Atrium.Modules.Berichte.ReportDto.Wochentag;

/// <summary>
/// One office in the weekday report, holding one entry per day in the search range.
/// </summary>
public sealed class DienststellenGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DienststellenGruppierung"/> class.
    /// </summary>
    public DienststellenGruppierung()
    {
        Tage = new List<DatumsGruppierung>();
    }

    /// <summary>
    /// Gets or sets Bezeichnung.
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Gets or sets Tage.
    /// </summary>
    public List<DatumsGruppierung> Tage { get; set; }
}
