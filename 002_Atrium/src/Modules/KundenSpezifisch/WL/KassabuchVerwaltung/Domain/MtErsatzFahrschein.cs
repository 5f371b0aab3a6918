using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// Fee for a replacement ticket. Its keys are kept apart from the base keys 1 to 6.
    /// </summary>
    [MessagePackObject]
    public sealed class MtErsatzFahrschein : EingenommeneGebuehr
    {
        [Key(10)]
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
