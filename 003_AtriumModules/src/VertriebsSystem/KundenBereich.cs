using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Klasse für Kundenbereiche
/// </summary>
[MessagePackObject]
public sealed class KundenBereich : StringCodeLongTextEntity
{
    /// <summary>
    ///     Vertriebsbereich-Key
    /// </summary>
    [Key( 200 )]
    public VertriebsBereich VertriebsBereich { get; set; }
}
