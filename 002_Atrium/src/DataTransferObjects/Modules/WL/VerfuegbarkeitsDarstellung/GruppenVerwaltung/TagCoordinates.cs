/*
 * Holds an id, two related ids and optional WGS84 longitude and latitude values for one tag.
 */
namespace Atrium.DataTransferObjects.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung;

public sealed class TagCoordinates
{
    public int Id { get; set; }
    public int LinebaseId { get; set; }
    public int LocationId { get; set; }
    public double? WGGS84Longitude { get; set; }
    public double? WGS84Latitude { get; set; }
}
