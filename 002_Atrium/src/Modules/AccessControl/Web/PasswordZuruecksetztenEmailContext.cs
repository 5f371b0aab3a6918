namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse für das Versenden der E-Mail zum Passwort zurücksetzen.
/// </summary>
public sealed class PasswordZuruecksetztenEmailContext
{
    /// <summary>
    /// Die Empfänger Email
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// Die Stunden, wie lange das Passwort ToDo Token für das Passwort zurücksetzen gültig ist
    /// </summary>
    public double PasswordResetTokenGueltigkeitStunden { get; set; }
}
