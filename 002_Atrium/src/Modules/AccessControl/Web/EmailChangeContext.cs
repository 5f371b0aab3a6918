using Atrium.Infrastructure;

namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Daten, die für ändern der WebEmail benötigt werden.
/// </summary>
public sealed class EmailChangeContext
{
    /// <summary>
    /// AccountId des zu ändernden.
    /// </summary>
    public Identifier<int> AccountId { get; set; }

    /// <summary>
    /// Neue Email des Web-Accounts.
    /// </summary>
    public string? Email { get; set; }
}
