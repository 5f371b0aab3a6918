namespace Atrium.Modules.Berichte.ReportDto.WochentagStunde;

/// <summary>
/// One office in the weekday and hour report; the label is required, unlike in the other report
/// shapes.
/// </summary>
public sealed class DienststellenGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DienststellenGruppierung"/> class.
    /// </summary>
    public DienststellenGruppierung(string bezeichnung)
    {
        Eos.Diagnostics.Assert.NotNull(bezeichnung, nameof(bezeichnung));

        Tage = new List<TagesGruppierung>();
        Bezeichnung = bezeichnung;
    }

    /// <summary>
    /// Gets or sets Bezeichnung.
    /// </summary>
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// Gets or sets Tage.
    /// </summary>
    public List<TagesGruppierung> Tage { get; set; }
}
