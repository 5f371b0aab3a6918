/*
 * Represents one weekday in the weekday-by-hour report, holding its hour slots and giving a German
 * name and a Monday-first rank.
 */
namespace Atrium.Modules.Berichte.ReportDto.WochentagStunde;

public sealed class TagesGruppierung
{
    /// <summary>
    /// Initializes a new instance of the <see cref="TagesGruppierung"/> class.
    /// </summary>
    public TagesGruppierung(DayOfWeek day)
    {
        Stunden = new List<StundenGruppierung>();
        Day = day;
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
    /// Gets or sets Stunden.
    /// </summary>
    public List<StundenGruppierung> Stunden { get; set; }

    /// <summary>
    /// Monday maps to 0 and Sunday to 6, whereas DayOfWeek numbers Sunday 0. An undefined value
    /// such as (DayOfWeek)7 throws InvalidOperationException, which would also abort the OrderBy
    /// that uses this rank.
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
    /// Returns a fixed German weekday name whatever the current culture, and throws for an
    /// undefined DayOfWeek, so reading Bezeichnung can throw.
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
