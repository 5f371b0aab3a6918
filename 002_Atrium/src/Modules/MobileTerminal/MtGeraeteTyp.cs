namespace Atrium.Modules.MobileTerminal;

/// <summary>
/// Kind of device of a mobile terminal.
/// </summary>
public enum MtGeraeteTyp
{
    None,
}
