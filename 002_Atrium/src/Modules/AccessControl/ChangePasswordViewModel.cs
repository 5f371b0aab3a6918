using System.Xml.Serialization;

namespace Atrium.Modules.AccessControl;


/// <summary>
/// ViewModel zum Ändern eines Passworts.
/// </summary>
[XmlInclude(typeof(Account))]
public sealed class ChangePasswordViewModel
{
    /// <summary>
    /// Gets or sets the Account.
    /// </summary>
    /// <value>Account.</value>
    public Account? Account { get; set; }

    /// <summary>
    /// Gets or sets the verification password.
    /// </summary>
    /// <value>Verification password.</value>
    public string? VerificationPassword { get; set; }

    /// <summary>
    /// Gets or sets the new password.
    /// </summary>
    /// <value>New password.</value>
    public string? NewPassword { get; set; }
}
