/*
 * Input type record with an integer Id and a Bezeichnung, under MessagePack keys 80 and 81.
 */
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public sealed class MtTaetigkeitEingabeTyp
    {
        [Key(80)]
        public int Id { get; set; }

        [Key(81)]
        public string Bezeichnung { get; set; }
    }
}
