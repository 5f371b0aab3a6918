/*
 * Names a variation of a route and builds display text from the route and variation names.
 */
using Eos;
using Eos.Collections;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class RouteVariation
{
    public int Id { get; set; }

    public int RouteId { get; set; }

    public string RouteName { get; set; }

    public string VariationName { get; set; }

    /// <summary>
    /// Null parts become empty text, so RouteName "U1" with no variation gives "U1 " with a
    /// trailing space.
    /// </summary>
    public string FullName => (RouteName ?? string.Empty) + " " + (VariationName ?? string.Empty);

    public override string ToString() => VariationName ?? string.Empty;
}
