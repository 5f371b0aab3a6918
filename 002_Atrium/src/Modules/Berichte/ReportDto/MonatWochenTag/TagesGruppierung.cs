/*
 * Represents one weekday inside a month together with its activity nodes, giving the German
 * weekday name as Bezeichnung and a Monday-first rank used to sort days.
 */
namespace Atrium.Modules.Berichte.ReportDto.MonatWochenTag;

public sealed class TagesGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TagesGruppierung"/> class.
    /// </summary>
    public TagesGruppierung(DayOfWeek day)
    {
        Day = day;
        DurchgefuehrteTaetigkeiten = new List<TaetigkeitsGruppierung>();
    }

    /// <summary>
    /// Gets Bezeichnung.
    /// </summary>
    public string Bezeichnung
    {
        get
        {
            return GetWochentag();
        }
    }

    /// <summary>
    /// Gets or sets Day.
    /// </summary>
    public DayOfWeek Day { get; set; }

    /// <summary>
    /// Gets or sets DurchgefuehrteTaetigkeiten.
    /// </summary>
    public List<TaetigkeitsGruppierung> DurchgefuehrteTaetigkeiten { get; set; }

    /// <summary>
    /// Ranks Monday 0 through Sunday 6, unlike DayOfWeek, which numbers Sunday 0; any value outside
    /// the seven days, such as (DayOfWeek)7, throws InvalidOperationException.
    /// </summary>
    public int GetWochentagSortOrder()
    {
        return this.Day switch
        {
            DayOfWeek.Monday => 0,
            DayOfWeek.Tuesday => 1,
            DayOfWeek.Wednesday => 2,
            DayOfWeek.Thursday => 3,
            DayOfWeek.Friday => 4,
            DayOfWeek.Saturday => 5,
            DayOfWeek.Sunday => 6,
            _ => throw new InvalidOperationException(),
        };
    }

    /// <summary>
    /// Maps the day to a fixed German name, independent of CultureInfo.CurrentCulture, and throws
    /// InvalidOperationException for an undefined DayOfWeek value, so reading Bezeichnung can
    /// throw.
    /// </summary>
    private string GetWochentag()
    {
        return this.Day switch
        {
            DayOfWeek.Sunday => "Sonntag",
            DayOfWeek.Monday => "Montag",
            DayOfWeek.Tuesday => "Dienstag",
            DayOfWeek.Wednesday => "Mittwoch",
            DayOfWeek.Thursday => "Donnerstag",
            DayOfWeek.Friday => "Freitag",
            DayOfWeek.Saturday => "Samstag",
            _ => throw new InvalidOperationException(),
        };
    }
}
