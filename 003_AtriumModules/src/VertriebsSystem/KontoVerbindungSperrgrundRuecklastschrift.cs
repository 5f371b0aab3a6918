/*
 * A MessagePack-serialized reason record with a CodeId, short and long text, and a
 * SepaMandatBeenden flag.
 */
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class KontoVerbindungSperrgrundRuecklastschrift : DbEntity
{
    [Key(200)]
    public string CodeId { get; set; }

    [Key(201)]
    public string Bezeichnung { get; set; }

    [Key(202)]
    public string Beschreibung { get; set; }

    [Key(203)]
    public bool SepaMandatBeenden { get; set; }
}
