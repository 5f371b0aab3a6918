using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// Fee for a replacement ticket. Its Key(6) number is also used by the base class's
    /// VorfallZeit.
    /// </summary>
    [MessagePackObject]
    public sealed class MtErsatzFahrschein : EingenommeneGebuehr
    {
        [Key(6)]
        public string ErsatzfahrscheinNummer { get; set; }

        [Key(7)]
        public string Linie { get; set; }

        [Key(8)]
        public string Richtung { get; set; }

        [Key(9)]
        public string Haltestelle { get; set; }

        public MtErsatzFahrschein()
        {
        }
    }
}
