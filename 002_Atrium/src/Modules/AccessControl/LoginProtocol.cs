using System;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Protokoll eines Logins
/// </summary>
public sealed class LoginProtocol
{
    /// <summary>
    /// Liefert oder setzt die Id.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Der Account.
    /// </summary>
    public Account? Account { get; set; }

    /// <summary>
    /// Gibt an ob der Login erfolgreich war.
    /// </summary>
    public bool IsAuthenticationSuccessful { get; set; }

    /// <summary>
    /// Liefert oder setzt die Zeitstempel bei dem Login versucht wurde.
    /// </summary>
    public DateTime LoginTime { get; set; }
}
