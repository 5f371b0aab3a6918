using Atrium.Modules.AccessControl;

namespace Atrium.Authorization;

/// <summary>
/// Outcome of a log-in: whether it succeeded and the account (with its Mandant) it was for.
/// </summary>
public sealed class AuthenticationResult
{
    public bool AuthenticationSuccessful { get; set; }

    public Account Account { get; set; }
}
