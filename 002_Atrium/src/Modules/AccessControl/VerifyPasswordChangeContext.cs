namespace Atrium.Modules.AccessControl;

/// <summary>
/// Daten, die eine Verifikation beim Passwortwechsel benötigt
/// </summary>
public sealed class VerifyPasswordChangeContext
{
    /// <summary>
    /// Id des Accounts.
    /// </summary>
    public int AccountId { get; set; }

    /// <summary>
    /// Die Verfication des Passworts.
    /// </summary>
    public string? OldPassword { get; set; }

    /// <summary>
    /// Das neue Passwort.
    /// </summary>
    public string? NewPassword { get; set; }

    /// <summary>
    /// Gibt an für welchen Mandanten der Anmeldename gilt.
    /// </summary>
    public int MandantId { get; set; }
}
