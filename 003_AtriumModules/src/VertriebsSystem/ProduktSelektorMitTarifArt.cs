/*
 * Serializable code-and-text entry with a string code that adds a TarifArtId and the two
 * independent flags HauptProdukt and NebenProdukt.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class ProduktSelektorMitTarifArt : CodeLongTextEntity<string>
    {
        [Key(100)]
        public int TarifArtId { get; set; }

        [Key(101)]
        public bool HauptProdukt { get; set; }

        [Key(102)]
        public bool NebenProdukt { get; set; }
    }
}
