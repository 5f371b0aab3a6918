/*
 * Serializable pair of a percentage value and a product group label, stored under keys 0 and 1.
 */
using System.ComponentModel.DataAnnotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class RabattStufe
{
    [Key(0)]
    [Display(Name = "Prozent", Description = "Rabattwert in Prozent")]
    public decimal WertInProzent { get; set; }

    [Key(1)]
    [Display(Name = "Name", Description = "Produktname")]
    public string ProduktGruppenBezeichnung { get; set; }

    /// <summary>
    /// Example: label A and 12.5 give A: 12.5%; the decimal follows the current culture, so under
    /// de-DE it reads A: 12,5%.
    /// </summary>
    public override string ToString()
    {
        return $"{ProduktGruppenBezeichnung}: {WertInProzent}%";
    }
}
