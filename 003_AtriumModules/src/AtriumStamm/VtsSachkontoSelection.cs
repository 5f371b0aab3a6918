using MessagePack;

namespace Atrium.Modules.AtriumStamm;

/// <summary>
///     Liste für Sachkonto Listbox Auswahl
/// </summary>
[MessagePackObject]
public sealed class VtsSachkontoSelection : CodeLongTextEntity<string>
{
}
