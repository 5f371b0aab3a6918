using System.Globalization;

namespace Atrium.Modules.Berichte.ReportDto.MonatWochenTag;

/// <summary>
/// One month in the month and weekday report, holding seven weekday entries.
/// </summary>
public sealed class MonatsGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MonatsGruppierung"/> class.
    /// </summary>
    public MonatsGruppierung(DateTime monat)
    {
        this.Monat = monat;
        Tage = new List<TagesGruppierung>();
    }

    /// <summary>
    /// Gets Bezeichnung.
    /// </summary>
    public string Bezeichnung
    {
        // Only the month name is shown, with no year, and it follows the current culture.
        get { return this.Monat.ToString("MMMM", CultureInfo.CurrentCulture); }
    }

    /// <summary>
    /// Gets or sets Monat.
    /// </summary>
    public DateTime Monat { get; set; }

    /// <summary>
    /// Gets or sets Tage.
    /// </summary>
    public List<TagesGruppierung> Tage { get; set; }
}
