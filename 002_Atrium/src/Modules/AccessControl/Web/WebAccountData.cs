using Eos;
using System;

namespace Atrium.Modules.AccessControl.Web;


/// <summary>
/// daten.
/// </summary>
[Serializable]
public sealed class WebAccountData : ICloner<WebAccountData>
{
    /// <summary>
    /// Die Id.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// einmaliges Frontend des Kunden.
    /// </summary>
    public string? WebSsoToken { get; set; }

    /// <summary>
    /// der Email status.
    /// </summary>
    public bool EmailBestaetigt { get; set; }

    /// <summary>
    /// ein random passwort zum zurücksetzen des passworts.
    /// </summary>
    public string? PasswordResetCode { get; set; }

    /// <summary>
    /// das datum, ab welchem der reset code verfällt.
    /// </summary>
    public DateTime? PasswordResetDatum { get; set; }

    /// <inheritdoc />
    public WebAccountData DeepClone()
    {
        // All the members are value types or strings, so copying them one by one gives a full
        // independent copy.
        return new WebAccountData
        {
            Id = Id,
            WebSsoToken = WebSsoToken,
            EmailBestaetigt = EmailBestaetigt,
            PasswordResetCode = PasswordResetCode,
            PasswordResetDatum = PasswordResetDatum
        };
    }
}
