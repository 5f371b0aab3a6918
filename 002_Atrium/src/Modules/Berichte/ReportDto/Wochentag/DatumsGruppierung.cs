using System.Globalization;

namespace Atrium.Modules.Berichte.ReportDto.Wochentag;

/// <summary>
/// One calendar day of the weekday report, holding one empty entry per selected activity.
/// </summary>
public sealed class DatumsGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DatumsGruppierung"/> class.
    /// </summary>
    public DatumsGruppierung()
    {
        DurchgefuehrteTaetigkeiten = new List<TaetigkeitsGruppierung>();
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
    /// Gets or sets DurchgefuehrteTaetigkeiten.
    /// </summary>
    public List<TaetigkeitsGruppierung> DurchgefuehrteTaetigkeiten { get; set; }
}
