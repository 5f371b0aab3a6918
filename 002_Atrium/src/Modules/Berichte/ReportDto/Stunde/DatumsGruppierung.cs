using System.Globalization;

namespace Atrium.Modules.Berichte.ReportDto.Stunde;

/// <summary>
/// One calendar day of the hour report, holding its hour slots.
/// </summary>
public sealed class DatumsGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DatumsGruppierung"/> class.
    /// </summary>
    public DatumsGruppierung()
    {
        Stunden = new List<StundenGruppierung>();
    }

    /// <summary>
    /// Gets Bezeichnung.
    /// </summary>
    public string Bezeichnung
    {
        get
        {
            // The weekday and date follow the current culture, so labels change with the UI
            // language.
            return Datum.ToString("dddd dd.MM.yyyy", CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// Gets or sets Datum.
    /// </summary>
    public DateTime Datum { get; set; }

    /// <summary>
    /// Gets or sets Stunden.
    /// </summary>
    public List<StundenGruppierung> Stunden { get; set; }
}
