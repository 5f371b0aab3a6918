/*
 * Supplies the input for the stations sheet: a route, a route variation and a list of stations.
 */
using System.Collections.Generic;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardStationsSheetInput
{
    public HazardRoute Route { get; set; }

    public RouteVariation RouteVariation { get; set; }

    public List<HazardStation> Stations { get; set; }
}
