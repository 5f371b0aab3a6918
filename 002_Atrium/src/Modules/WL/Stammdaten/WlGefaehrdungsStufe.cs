/*
 * Database lookup entry with a label, a description, a color, an optional sort order and an
 * inactive-by-default flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlGefaehrdungsStufe : DbEntity
{
	public string? Id { get; set; }
	public string? Bezeichnung { get; set; }
	public string? Beschreibung { get; set; }
	public string Farbe { get; set; }
	public int? SortOrder { get; set; }
	public bool Aktiv { get; set; } = false;
}
