/*
 * Request parameters for station details: account ids, a time span and one RouteVariation.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardGridStationDetailsRequestContext
{
    public HashSet<int> AccountIds { get; set; }
    public DateTime From { get; set; }
    public DateTime To { get; set; }
    public RouteVariation Variation { get; set; }
}
