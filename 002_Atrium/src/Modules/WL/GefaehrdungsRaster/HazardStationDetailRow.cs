/*
 * Forms one row of the station detail sheet: a hazard group with counts in four six-hour slices of
 * the day, plus totals across those slices.
 */
using System.Xml.Serialization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardStationDetailRow
{
    public HazardGroup Group { get; set; }

    public HazardInfo From0To6 { get; set; }

    public HazardInfo From6To12 { get; set; }

    public HazardInfo From12To18 { get; set; }

    public HazardInfo From18To24 { get; set; }

    /// <summary>
    /// Adds the Sum of each of the four slices, so 2, 0, 3 and 1 give 6. All totals are derived on
    /// read, so XmlIgnore keeps them out of XML.
    /// </summary>
    [XmlIgnore]
    public int Sum => From0To6.Sum + From6To12.Sum + From12To18.Sum + From18To24.Sum;

    [XmlIgnore]
    public int SumIncidentsLevelOne => From0To6.IncidentCountLevelOne + From6To12.IncidentCountLevelOne + From12To18.IncidentCountLevelOne + From18To24.IncidentCountLevelOne;

    [XmlIgnore]
    public int SumIncidentsLevelTwo => From0To6.IncidentCountLevelTwo + From6To12.IncidentCountLevelTwo + From12To18.IncidentCountLevelTwo + From18To24.IncidentCountLevelTwo;

    [XmlIgnore]
    public int SumIncidentsLevelThree => From0To6.IncidentCountLevelThree + From6To12.IncidentCountLevelThree + From12To18.IncidentCountLevelThree + From18To24.IncidentCountLevelThree;

    [XmlIgnore]
    public int SumIncidentsLevelFour => From0To6.IncidentCountLevelFour + From6To12.IncidentCountLevelFour + From12To18.IncidentCountLevelFour + From18To24.IncidentCountLevelFour;

    /// <summary>
    /// All four slices and the group are created here, so the totals can be read on a new row. A
    /// slice later set to null makes them throw.
    /// </summary>
    public HazardStationDetailRow()
    {
        From0To6 = new HazardInfo();
        From6To12 = new HazardInfo();
        From12To18 = new HazardInfo();
        From18To24 = new HazardInfo();
        Group = new HazardGroup();
    }
}
