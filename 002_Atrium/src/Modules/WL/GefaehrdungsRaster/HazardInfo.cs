/*
 * Base for hazard counters, holding four per-level incident counts that HazardRoute and
 * HazardStation inherit; Sum and ToString are derived from them.
 */
using System.Globalization;
using System.Xml.Serialization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public class HazardInfo
{
    public int IncidentCountLevelOne { get; set; }
    public int IncidentCountLevelTwo { get; set; }
    public int IncidentCountLevelThree { get; set; }
    public int IncidentCountLevelFour { get; set; }

    /// <summary>
    /// Derived total, kept out of XML; counts 1, 0, 3, 2 give 6.
    /// </summary>
    [XmlIgnore]
    public int Sum => IncidentCountLevelOne + IncidentCountLevelTwo + IncidentCountLevelThree + IncidentCountLevelFour;

    /// <summary>
    /// Counts in level order, separated by spaces and formatted in the current culture; the same
    /// counts give "1 0 3 2".
    /// </summary>
    public override string ToString()
    {
        var cultureInfo = CultureInfo.CurrentCulture;
        return string.Format(cultureInfo, "{0} {1} {2} {3}",
            IncidentCountLevelOne.ToString(cultureInfo),
            IncidentCountLevelTwo.ToString(cultureInfo),
            IncidentCountLevelThree.ToString(cultureInfo),
            IncidentCountLevelFour.ToString(cultureInfo));
    }
}
