/*
 * Pairs a customer kind with the role in which a contract kind allows it.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    public sealed class VertragsArtKundenArt
    {
        [Key(10)]
        public KundenArt KundenArt { get; set; }

        [Key(20)]
        public KundenRolle KundenRolle { get; set; }
    }
}
