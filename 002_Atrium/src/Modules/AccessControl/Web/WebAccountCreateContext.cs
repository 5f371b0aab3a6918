namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Einen Context Parameter Klasse für den Befehl NeuenUseraccountAnlegen
/// </summary>
public sealed class WebAccountCreateContext
{
    /// <summary>
    /// Die Email Adresse für den Useraccount
    /// </summary>
    public required string Email { get; set; }

    /// <summary>
    /// Der Vorname
    /// </summary>
    public required string Vorname { get; set; }

    /// <summary>
    /// Der Nachname
    /// </summary>
    public required string Nachname { get; set; }

    /// <summary>
    /// Das Initialpasswort
    /// </summary>
    public required string Password { get; set; }

    /// <summary>
    /// Die Mandaten Id
    /// </summary>
    public required int MandantId { get; set; }

    /// <summary>
    /// Die Bezeichnung der zu zuweisenden Gruppe
    /// </summary>
    public required string WebGruppeBezeichnung { get; set; }

    /// <summary>
    /// Die Stunden, wie lange das ToDo Token für die Passwortänderung gültig ist
    /// </summary>
    public required int RegistrierungsTokenGueltigkeitStunden { get; set; }

    /// <summary>
    /// Die interne Kundennummer, die ggf. beim Web-Login benötigt wird. Kann auch null sein.
    /// </summary>
    public string? ExterneReferenzNummer { get; set; }
}
