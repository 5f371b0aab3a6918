namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse für die Bestätigung eines neuen Useraccount
/// </summary>
public sealed class AccountBestaetigencontext
{
    /// <summary>
    /// Die E-Mail Adresse die bestätigt werden soll
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// Das Bestätigungstoken
    /// </summary>
    public string? ConfirmationToken { get; set; }
}
