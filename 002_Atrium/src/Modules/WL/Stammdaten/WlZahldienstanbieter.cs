/*
 * Database entity with a payment type, a provider name, a description and an IsDefault flag.
 */
namespace Atrium.Modules.WL.Stammdaten;

public class WlZahldienstanbieter : DbEntity
{
    public int Id { get; set; }
    public string Zahlart { get; set; }
    public string Zahldienstanbieter { get; set; }
    public string Beschreibung { get; set; }
    public bool IsDefault { get; set; }
}
