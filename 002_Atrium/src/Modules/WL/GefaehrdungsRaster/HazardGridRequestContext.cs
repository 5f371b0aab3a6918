/*
 * Request parameters for the hazard grid: a time span, the selected lines, account ids and an
 * all-lines flag.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardGridRequestContext
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public HashSet<WlLine> Lines { get; set; }
    public HashSet<int> AccountIds { get; set; }
    public bool AllLinesSelected { get; set; }
}
