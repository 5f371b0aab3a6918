using System.Xml.Serialization;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// ViewModel zum Einfügen eines Accounts.
/// </summary>
[XmlInclude(typeof(Account))]
public sealed class InsertAccountViewModel<TAccount> where TAccount : class
{
    /// <summary>
    /// Die Account-Information.
    /// </summary>
    public TAccount? Account { get; set; }

    /// <summary>
    /// Das Passwort.
    /// </summary>
    public string? Password { get; set; }
}
