/*
 * Database entity pairing a label and description with a code and a price for each of three
 * variants (Bar, Erlagschein, Bargeldlos), plus a fare, two flags, a sort order and an
 * inactive-by-default flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlVorfallgrund : DbEntity
{
    public int Id { get; set; }
    public string Bezeichnung { get; set; }
    public string CodeBar { get; set; }
    public string CodeErlagschein { get; set; }
    public decimal PreisBar { get; set; }
    public decimal PreisErlagschein { get; set; }
    public decimal Fahrpreis { get; set; }

    public bool Halbpreis { get; set; } = false;
    public bool Beanstandungsgrund { get; set; } = false;
    public string Beschreibung { get; set; }
    public int? SortOrder { get; set; }
    public bool Aktiv { get; set; } = false;
    public string CodeBargeldlos { get; set; }
    public decimal PreisBargeldlos { get; set; }
}
