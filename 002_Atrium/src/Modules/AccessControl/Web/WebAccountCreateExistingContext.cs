namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse für den Befehl BestehendenUseraccountAnlegen.
/// </summary>
public sealed class WebAccountCreateExistingContext
{
    /// <summary>
    /// Die Id des SharedUser
    /// </summary>
    public int AccountId { get; set; }

    /// <summary>
    /// Die Bezeichnung der zu zuweisenden Gruppe
    /// </summary>
    public string? WebGruppeBezeichnung { get; set; }

    /// <summary>
    /// Die Stunden, wie lange das ToDo Token für die Passwortänderung gültig ist
    /// </summary>
    public int RegistrierungsTokenGueltigkeitStunden { get; set; }
}
