/*
 * Serializable group with a string id, a MandantId and a Bezeichnung that holds a list of
 * VertragsArt entries.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertragsArtGruppe
    {
        [Key(0)]
        public string VertragsArtGruppeId { get; set; }

        [Key(1)]
        public int MandantId { get; set; }

        [Key(2)]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Starts as an empty list on construction, so a new instance can be filled without a null
        /// check.
        /// </summary>
        [Key(3)]
        public List<VertragsArt> VertragsArten { get; set; } = new();
    }
}
