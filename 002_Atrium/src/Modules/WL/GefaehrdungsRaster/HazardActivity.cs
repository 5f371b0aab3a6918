/*
 * Data holder for one activity row: activity Guid, value, subtype, start time, hazard type label
 * and personnel number.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardActivity
{
    public Guid DynamischeTaetigkeitId { get; set; }
    public string Wert { get; set; }
    public string SubTyp { get; set; }
    public DateTime StartZeit { get; set; }
    public string GefahrdungsartBezeichnung { get; set; }
    public string PersonalNummer { get; set; }
}
