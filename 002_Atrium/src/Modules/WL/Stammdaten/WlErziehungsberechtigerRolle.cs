/*
 * Database lookup entry with a string Id, a label, an optional sort order and an
 * inactive-by-default flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlErziehungsberechtigerRolle : DbEntity
{
    public string Id { get; set; }
    public string Bezeichnung { get; set; }
    public int? SortOrder { get; set; }
    public bool Aktiv { get; set; } = false;
}
