using System.Globalization;

namespace Atrium.Modules.Berichte.ReportDto.Monat;

/// <summary>
/// One calendar month in the month report, holding one entry per selected activity.
/// </summary>
public sealed class MonatsGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="MonatsGruppierung"/> class.
    /// </summary>
    public MonatsGruppierung()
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
            // The month name follows the current culture and the year is kept, so months of
            // different years stay apart.
            return Datum.ToString("MMMM, yyyy", CultureInfo.CurrentCulture);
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
