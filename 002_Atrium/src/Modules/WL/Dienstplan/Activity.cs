/*
 * Models one activity in a duty plan, with start and end places, times and a cost item. The
 * activity start and end are held as TimeSpan fields and exposed to XML as tick counts.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Atrium.Modules.WL.Dienstplan;

public class Activity
{
    private TimeSpan taetigkeitsBeginn;

    private TimeSpan taetigkeitsEnde;

    public string CostItem { get; set; }

    public string Duration { get; set; }

    public string EndPlaceIdentifier { get; set; }

    public string EndTime { get; set; }

    public int Id { get; set; }

    public string StartPlaceIdentifier { get; set; }

    public string StartTime { get; set; }

    public DateTime? SortDateTimeStart { get; set; }

    public DateTime? SortDateTimeEnde { get; set; }

    /// <summary>
    /// The TimeSpan view is kept out of XML; TaetigkeitsBeginnTicks reads and writes the same
    /// backing field.
    /// </summary>
    [XmlIgnore]
    public TimeSpan TaetigkeitsBeginn
    {
        get
        {
            return taetigkeitsBeginn;
        }
        set
        {
            taetigkeitsBeginn = value;
        }
    }

    /// <summary>
    /// XmlSerializer does not write a TimeSpan's value, so the start goes out as a long under the
    /// element name TaetigkeitsBeginn. One hour is 36,000,000,000 ticks, and setting that number
    /// back restores exactly one hour.
    /// </summary>
    [XmlElement("TaetigkeitsBeginn")]
    public long TaetigkeitsBeginnTicks
    {
        get
        {
            return taetigkeitsBeginn.Ticks;
        }
        set
        {
            taetigkeitsBeginn = TimeSpan.FromTicks(value);
        }
    }

    public string TaetigkeitsBezeichnung { get; set; }

    [XmlIgnore]
    public TimeSpan TaetigkeitsEnde
    {
        get
        {
            return taetigkeitsEnde;
        }
        set
        {
            taetigkeitsEnde = value;
        }
    }

    /// <summary>
    /// The same tick mapping is used for the end, written as element TaetigkeitsEnde.
    /// </summary>
    [XmlElement("TaetigkeitsEnde")]
    public long TaetigkeitsEndeTicks
    {
        get
        {
            return taetigkeitsEnde.Ticks;
        }
        set
        {
            taetigkeitsEnde = TimeSpan.FromTicks(value);
        }
    }
}
