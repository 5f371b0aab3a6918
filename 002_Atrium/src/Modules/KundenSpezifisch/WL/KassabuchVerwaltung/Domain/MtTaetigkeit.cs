/*
 * One activity field: a Typ, an Eingabe, a SubTyp string and a Wert string, under MessagePack keys
 * 70 to 73.
 */
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public class MtTaetigkeit
    {
        [Key(70)]
        public MtTaetigkeitEingabeTyp Typ { get; set; }

        [Key(71)]
        public MtTaetigkeitEingabe Eingabe { get; set; }

        [Key(72)]
        public string SubTyp { get; set; }

        [Key(73)]
        public string Wert { get; set; }
    }
}
