/*
 * Mehrgebuehr subtype with a Halbpreis flag; the base marks it with union tag 0.
 */
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public sealed class TagesAbrechnungEfs : TagesAbrechnungMehrgebuehr
    {
        [Key(8302)]
        public bool Halbpreis { get; set; }
    }
}
