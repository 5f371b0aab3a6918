/*
 * Serializable pair of a KundenArt and a KundenRolle, stored under keys 0 and 1.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class VertragsArtKundenArt
{
    [Key(0)]
    public KundenArt KundenArt { get; set; }

    [Key(1)]
    public KundenRolle KundenRolle { get; set; }
}
