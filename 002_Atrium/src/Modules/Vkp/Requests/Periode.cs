namespace Atrium.Modules.Vkp.Requests;

/// <summary>
/// Period of configurations a KonfigurationRequest asks for.
/// </summary>
public enum Periode
{
    None,
}
