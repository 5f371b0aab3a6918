/*
 * Extends IMtConfig and IEquatable, so a token holds every terminal setting alongside its own key,
 * account, validity and transfer values, and implementers must supply equality between tokens;
 * MtConfig and ConnectionInfo are exposed as get-only views.
 */
using Atrium.Modules.MobileTerminal;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.VerbindungsToken;

/// <summary>
/// A connection token of a device and account; it is the terminal's configuration too.
/// </summary>
public interface IVerbindungsToken : IMtConfig, IEquatable<IVerbindungsToken>
{
    int TokenId { get; set; }
    VerbindungsTokenKey Key { get; set; }
    /// <summary>
    /// Get-only here, unlike Key and TokenId, so the token text cannot be assigned through this
    /// interface.
    /// </summary>
    string Token { get; }
    WlAccountInfo Account { get; set; }
    int AccountId { get; set; }
    int MandantId { get; set; }
    string ZusatzInfo { get; set; }
    string OS { get; set; }
    DateTime ErstellungsDatum { get; set; }
    DateTime? GueltigkeitsEnde { get; set; }
    IVerbindungsTokenConnectionInfo ConnectionInfo { get; }
    /// <summary>
    /// Get-only, even though the token itself already is an IMtConfig.
    /// </summary>
    IMtConfig MtConfig { get; }
    bool Aktiv { get; set; }
    bool IsOnline { get; set; }
    int MtDatenbankId { get; set; }
    string MtIpAddress { get; set; }
    int Transfer { get; set; }
    string MtSerialNumber { get; set; }
    string Request { get; set; }
    long Size { get; set; }
}
