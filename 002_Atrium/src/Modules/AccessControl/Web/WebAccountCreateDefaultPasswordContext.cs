namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// Kontext für den Befehl WebAccountCreateDefaultPassword
/// </summary>
public sealed class WebAccountCreateDefaultPasswordContext
{
    /// <summary>
    /// Der Account
    /// </summary>
    public Account? Account { get; set; }
}
