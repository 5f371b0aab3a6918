namespace Atrium.Modules.Berichte.ReportDto.MonatWochenTag;

/// <summary>
/// One office in the month and weekday report; the label is required.
/// </summary>
public sealed class DienststellenGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DienststellenGruppierung"/> class.
    /// </summary>
    public DienststellenGruppierung(string bezeichnung)
    {
        Eos.Diagnostics.Assert.NotNull(bezeichnung, nameof(bezeichnung));

        Monate = new List<MonatsGruppierung>();
        Bezeichnung = bezeichnung;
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
