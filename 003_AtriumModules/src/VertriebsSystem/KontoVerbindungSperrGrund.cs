/*
 * A MessagePack-serialized record made of MandantId, SperrGrundId, Bezeichnung, SortOrder, an
 * ErsatzSperrgrund flag and a nested Ruecklastschrift reason object.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class KontoVerbindungSperrGrund : DbEntity
{
    [Key(100)]
    public int MandantId { get; set; }

    [Key(101)]
    public string SperrGrundId { get; set; }

    [Key(102)]
    public string Bezeichnung { get; set; }

    [Key(103)]
    public int SortOrder { get; set; }

    [Key(104)]
    public bool ErsatzSperrgrund { get; set; }

    /// <summary>
    /// The nested object is serialized inline under key 105, using its own keys 200–203.
    /// </summary>
    [Key(105)]
    public KontoVerbindungSperrgrundRuecklastschrift RuecklastSchriftReason { get; set; }
}
