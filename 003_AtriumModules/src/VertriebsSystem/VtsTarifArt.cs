/*
 * Code-and-text entry with an int code that holds nullable org ids and key versions in three pairs
 * (Pv, Erf, BundesweiteErf); VtsProdukt fills one from a Tarifart on each read of its TarifArt
 * property.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    public sealed class VtsTarifArt : CodeLongTextEntity<int>
    {
        [Key(100)]
        public ushort? PvOrgId { get; set; }

        [Key(101)]
        public byte? PvKeyVersion { get; set; }

        [Key(102)]
        public ushort? ErfOrgId { get; set; }

        [Key(103)]
        public byte? ErfKeyVersion { get; set; }

        [Key(104)]
        public ushort? BundesweiteErfOrgId { get; set; }

        [Key(105)]
        public byte? BundesweiteErfKeyVersion { get; set; }
    }
}
