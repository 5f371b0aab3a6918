/*
 * Through ICloner and IEquatable, implementers must supply DeepClone and equality; TokenId, Token,
 * MandantId and Key repeat the token's own values.
 */
namespace Atrium.Modules.VerbindungsToken;

/// <summary>
/// The last connection of a token's device.
/// </summary>
public interface IVerbindungsTokenConnectionInfo : ICloner<IVerbindungsTokenConnectionInfo>, IEquatable<IVerbindungsTokenConnectionInfo>
{
    int TokenId { get; set; }
    /// <summary>
    /// Settable here, unlike IVerbindungsToken.Token.
    /// </summary>
    string Token { get; set; }
    int MandantId { get; set; }
    DateTime? LetzteVerbindung { get; set; }
    string SoftwareVersion { get; set; }
    string IP { get; set; }
    bool IsOnline { get; set; }
    string LetzterRequest { get; set; }
    int Transfer { get; set; }
    long Size { get; set; }
    int BytesPerSecond { get; set; }
    VerbindungsTokenKey Key { get; set; }
}
