/*
 * Database lookup entry with a label, a sort order, an active flag, a hint text and a scannable
 * flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlAusweisart : DbEntity
{
    public string? Id { get; set; }
    public string? Bezeichnung { get; set; }
    public int? SortOrder { get; set; }
    public bool Aktiv { get; set; } = false;

    public string? HinweisText { get; set; }

    public bool IsScannbar { get; set; }
}
