/*
 * Supplies the input for one station's detail sheet: route, route variation and station.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardStationDetailSheetInput
{
    public HazardRoute Route { get; set; }

    public RouteVariation RouteVariation { get; set; }

    public HazardStation Station { get; set; }
}
