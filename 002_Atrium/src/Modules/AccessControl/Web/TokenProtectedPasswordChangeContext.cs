namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse die einem, per email angeforderten TODO-Token, ein neues Passwort zuweist.
/// </summary>
public sealed class TokenProtectedPasswordChangeContext
{
    /// <summary>
    /// die eindeutige email des Kunden
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// Das vom Kunden angeforderte TODO-Token
    /// </summary>
    public string? Token { get; set; }

    /// <summary>
    /// Das neue Passwort
    /// </summary>
    public string? NewPassword { get; set; }
}
