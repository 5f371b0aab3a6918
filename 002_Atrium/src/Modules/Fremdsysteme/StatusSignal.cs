namespace Atrium.Modules.Fremdsysteme;

/// <summary>
/// Traffic light state of a foreign system's server; None is the default.
/// </summary>
public enum StatusSignal
{
    None,
}
