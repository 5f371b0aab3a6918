namespace Atrium.Modules.Berichte.ReportDto.Monat;

/// <summary>
/// One office in the month report, holding one entry per month in the search range.
/// </summary>
public sealed class DienststellenGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DienststellenGruppierung"/> class.
    /// </summary>
    public DienststellenGruppierung()
    {
        Monate = new List<MonatsGruppierung>();
    }

    /// <summary>
    /// Gets or sets Bezeichnung.
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Gets or sets Monate.
    /// </summary>
    public List<MonatsGruppierung> Monate { get; set; }
}
