/*
 * Per-station hazard figures, all computed from the Details rows, where each row holds one
 * HazardInfo per time slot, From0To6 through From18To24. GetSumIncidents picks a level and
 * GetIncidentFrom picks a slot, then sums that level across all rows. The TotalOf properties add
 * up the four slots, and GrandTotalIncidents adds up the four levels. IncidentsPercentList and
 * HazardTypeList turn these into pie chart data. Every figure is recomputed on each read, and the
 * counts the station inherits from HazardInfo are not used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardStation : HazardInfo
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Nummer { get; set; }
    public List<HazardComment> Comments { get; set; }
    public List<HazardStationDetailRow> Details { get; set; }

    /// <summary>
    /// Percent share of each level, in level order; totals 1, 1, 2, 0 give 25, 25, 50, 0. With a
    /// grand total of zero the list is empty, because 100.0 / 0 would give infinity and the shares
    /// would be NaN.
    /// </summary>
    [XmlIgnore]
    public List<LevelPieChartData> IncidentsPercentList
    {
        get
        {
            if (GrandTotalIncidents > 0)
                return new List<LevelPieChartData>
                {
                    new("Stufe 1", 100.0 / GrandTotalIncidents * TotalOfIncidentLevelOne),
                    new("Stufe 2", 100.0 / GrandTotalIncidents * TotalOfIncidentLevelTwo),
                    new("Stufe 3", 100.0 / GrandTotalIncidents * TotalOfIncidentLevelThree),
                    new("Stufe 4", 100.0 / GrandTotalIncidents * TotalOfIncidentLevelFour)
                };
            return new List<LevelPieChartData>();
        }
    }

    /// <summary>
    /// One pie entry per detail row, labelled with the row's group name and valued by the row's
    /// Sum.
    /// </summary>
    [XmlIgnore]
    public List<HazardTypePieChartData> HazardTypeList =>
        Details.ConvertAll(d => new HazardTypePieChartData(d.Group.Name, d.Sum));

    /// <summary>
    /// Level one summed over all four slots; each call scans Details again.
    /// </summary>
    [XmlIgnore]
    public int TotalOfIncidentLevelOne =>
        GetSumIncidents(IncidentLevel.LevelOne, TimeFrame.From0To6) +
        GetSumIncidents(IncidentLevel.LevelOne, TimeFrame.From6To12) +
        GetSumIncidents(IncidentLevel.LevelOne, TimeFrame.From12To18) +
        GetSumIncidents(IncidentLevel.LevelOne, TimeFrame.From18To24);

    [XmlIgnore]
    public int TotalOfIncidentLevelTwo =>
        GetSumIncidents(IncidentLevel.LevelTwo, TimeFrame.From0To6) +
        GetSumIncidents(IncidentLevel.LevelTwo, TimeFrame.From6To12) +
        GetSumIncidents(IncidentLevel.LevelTwo, TimeFrame.From12To18) +
        GetSumIncidents(IncidentLevel.LevelTwo, TimeFrame.From18To24);

    [XmlIgnore]
    public int TotalOfIncidentLevelThree =>
        GetSumIncidents(IncidentLevel.LevelThree, TimeFrame.From0To6) +
        GetSumIncidents(IncidentLevel.LevelThree, TimeFrame.From6To12) +
        GetSumIncidents(IncidentLevel.LevelThree, TimeFrame.From12To18) +
        GetSumIncidents(IncidentLevel.LevelThree, TimeFrame.From18To24);

    [XmlIgnore]
    public int TotalOfIncidentLevelFour =>
        GetSumIncidents(IncidentLevel.LevelFour, TimeFrame.From0To6) +
        GetSumIncidents(IncidentLevel.LevelFour, TimeFrame.From6To12) +
        GetSumIncidents(IncidentLevel.LevelFour, TimeFrame.From12To18) +
        GetSumIncidents(IncidentLevel.LevelFour, TimeFrame.From18To24);

    /// <summary>
    /// Adds the four level totals, so one read makes sixteen passes over Details.
    /// </summary>
    [XmlIgnore]
    public int GrandTotalIncidents => TotalOfIncidentLevelOne +
                                      TotalOfIncidentLevelTwo +
                                      TotalOfIncidentLevelThree +
                                      TotalOfIncidentLevelFour;

    /// <summary>
    /// Both lists start empty, so a new station gives zero sums and empty chart lists.
    /// </summary>
    public HazardStation()
    {
        Details = new List<HazardStationDetailRow>();
        Comments = new List<HazardComment>();
    }

    /// <summary>
    /// Turns the level into a selector for the matching HazardInfo count; a level value outside the
    /// four named members throws InvalidOperationException.
    /// </summary>
    public int GetSumIncidents(IncidentLevel level, TimeFrame time)
    {
        switch (level)
        {
            case IncidentLevel.LevelOne:
                return GetIncidentFrom(time, i => i.IncidentCountLevelOne);
            case IncidentLevel.LevelTwo:
                return GetIncidentFrom(time, i => i.IncidentCountLevelTwo);
            case IncidentLevel.LevelThree:
                return GetIncidentFrom(time, i => i.IncidentCountLevelThree);
            case IncidentLevel.LevelFour:
                return GetIncidentFrom(time, i => i.IncidentCountLevelFour);
            default:
                throw new InvalidOperationException($"IncidentLevel: {level} is not supported");
        }
    }

    /// <summary>
    /// Takes the row member for the slot, applies the selector and sums over all rows; empty
    /// Details gives 0, and an unnamed slot throws.
    /// </summary>
    private int GetIncidentFrom(TimeFrame time, Func<HazardInfo, int> valueSelector)
    {
        switch (time)
        {
            case TimeFrame.From0To6:
                return Details.Select(d => valueSelector(d.From0To6)).Sum();
            case TimeFrame.From6To12:
                return Details.Select(d => valueSelector(d.From6To12)).Sum();
            case TimeFrame.From12To18:
                return Details.Select(d => valueSelector(d.From12To18)).Sum();
            case TimeFrame.From18To24:
                return Details.Select(d => valueSelector(d.From18To24)).Sum();
            default:
                throw new InvalidOperationException($"TimeFrame: {time} is not supported");
        }
    }

    /// <summary>
    /// Casts the integers to the enums; the cast does not reject a number that matches no named
    /// member, so such a number reaches the default branch and throws there.
    /// </summary>
    public int GetSumIncidents(int level, int timeFrame)
    {
        return GetSumIncidents((IncidentLevel)level, (TimeFrame)timeFrame);
    }
}
