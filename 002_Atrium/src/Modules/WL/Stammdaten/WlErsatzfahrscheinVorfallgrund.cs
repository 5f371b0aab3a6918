/*
 * Database lookup entry with an integer Id, a label, full and half prices, a sort order and an
 * active flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlErsatzfahrscheinVorfallgrund : DbEntity
{
	public int Id { get; set; }
	public string? Bezeichnung { get; set; }
	public decimal Vollpreis { get; set; }
	public decimal Halbpreis { get; set; }
	public int? SortOrder { get; set; }
	public bool Aktiv { get; set; }
}
