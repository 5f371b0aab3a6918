/*
 * MessagePack record with an Id, a BesitzerId, an Erstellungsdatum and a nullable
 * Abrechnungsdatum, under keys 1100 to 1103.
 */
using System;
using Eos;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    public sealed class Abrechnung
    {
        [Key(1100)]
        public int Id { get; set; }
        [Key(1101)]
        public int BesitzerId { get; set; }
        [Key(1102)]
        public DateTime Erstellungsdatum { get; set; }
        [Key(1103)]
        public DateTime? Abrechnungsdatum { get; set; }
    }
}
