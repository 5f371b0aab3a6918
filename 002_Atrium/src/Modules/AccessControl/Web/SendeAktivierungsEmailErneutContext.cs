namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse für das erneute Senden der E-Mail zum Aktivieren des Accounts.
/// </summary>
public sealed class SendeAktivierungsEmailErneutContext
{
    /// <summary>
    /// Die Empfänger Email
    /// </summary>
    public string? Email { get; set; }

    /// <summary>
    /// Die Stunden, wie lange das ToDo Token für die Aktivierung gültig ist
    /// </summary>
    public int RegistrierungsTokenGueltigkeitStunden { get; set; }
}
