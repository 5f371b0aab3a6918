/*
 * Describes a stop on a line with its rank and a direction flag, serialized with MessagePack under
 * keys 1 to 4.
 */
using MessagePack;

namespace Atrium.Modules.WL.Dienstplan;

[MessagePackObject]
public sealed class HaltestellenBeschreibung
{
    [Key(1)]
    public string Linie { get; set; }

    [Key(2)]
    public string Haltestelle { get; set; }

    [Key(3)]
    public int Rank { get; set; }

    [Key(4)]
    public bool Hinfahrt { get; set; }
}
