namespace Atrium.Modules.MobileTerminal;

/// <summary>
/// Shift open on a mobile terminal.
/// </summary>
public sealed class MtSchicht
{
}
