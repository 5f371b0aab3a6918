namespace Atrium.Modules.MobileTerminal.Sams;

/// <summary>
/// Security module (SAM) in a mobile terminal.
/// </summary>
public sealed class Sam
{
}
