/*
 * Data holder for one comment, tied to a duty number, an optional line, a level, a HazardGroup and
 * a date.
 */
namespace Atrium.Modules.WL.GefaehrdungsRaster;

public sealed class HazardComment
{
    public int DienstNummer { get; set; }
    public string? Linie { get; set; }
    public int Level { get; set; }
    public HazardGroup Group { get; set; }
    public string Text { get; set; }
    public DateTime Date { get; set; }
}
