/*
 * Named hazard group with an Id; ToString renders Name "A" and Id 4 as "A (4)".
 */
using System.Globalization;

namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardGroup
{
    public int Id { get; set; }
    public string Name { get; set; }

    public override string ToString()
    {
        return string.Format(CultureInfo.CurrentCulture, "{0} ({1})", Name, Id.ToString());
    }
}
