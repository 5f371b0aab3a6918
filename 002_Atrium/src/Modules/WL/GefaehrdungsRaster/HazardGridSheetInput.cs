/*
 * Input for one grid sheet: routes, a time span, selected lines and duty numbers, with
 * DienstNummerString turning the numbers into one display line.
 */
using System.Xml.Serialization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardGridSheetInput
{
    public List<HazardRoute> Routes { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public HashSet<int> DienstNummern { get; set; }
    public HashSet<WlLine> Linien { get; set; }

    [XmlIgnore]
    public string DienstNummerString
    {
        get
        {
            if (DienstNummern.Count <= 0) return "Alle";

            var builder = new System.Text.StringBuilder();
            foreach (var dienstNummer in DienstNummern)
                builder.Append(dienstNummer + ", ");
            // The loop leaves a trailing ", " that this removes, so {3, 17} becomes "3, 17"; an
            // empty set returns "Alle" above instead.
            return builder.ToString().Remove(builder.Length - 2, 2);
        }
    }
}
