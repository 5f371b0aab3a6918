using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

/// <summary>
///     Selektierklasse Haarfarbe
/// </summary>
[MessagePackObject]
public sealed class Haarfarbe : StringCodeLongTextEntity
{
}
