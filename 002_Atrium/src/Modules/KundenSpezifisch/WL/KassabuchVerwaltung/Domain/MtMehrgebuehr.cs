/*
 * Fee subtype that adds an ErlagscheinNummer under key 20, clear of base keys 1 to 6.
 */
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public class MtMehrgebuehr : EingenommeneGebuehr
    {
        [Key(20)]
        public string ErlagscheinNummer { get; set; }
    }
}
