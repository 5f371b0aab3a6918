/*
 * Per-route hazard counts that extend HazardInfo with a name, a time span, route variations, duty
 * numbers and a transport type name.
 */
using System.Xml.Serialization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardRoute : HazardInfo
{
    public string Name { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public HashSet<RouteVariation> Variations { get; set; }
    public HashSet<int> DienstNummern { get; set; }
    public string PublicTransportTypeName { get; set; }

    [XmlIgnore]
    public string DienstNummerString
    {
        get
        {
            if (DienstNummern.Count <= 0) return "Alle";

            var builder = new System.Text.StringBuilder();
            foreach (var dienstNummer in DienstNummern)
                builder.Append(dienstNummer + ", ");
            // Cuts the trailing ", " from the loop, so {3, 17} gives "3, 17".
            return builder.ToString().Remove(builder.Length - 2, 2);
        }
    }

    /// <summary>
    /// Both sets are created up front, so DienstNummerString returns "Alle" on a fresh instance and
    /// does not throw on a null set.
    /// </summary>
    public HazardRoute()
    {
        Variations = new ();
        DienstNummern = new ();
    }
}
