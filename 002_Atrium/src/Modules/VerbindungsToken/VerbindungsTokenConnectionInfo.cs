/*
 * Holds the live connection state of a token as a MessagePack object: last connection, software
 * version, IP, online flag, last request, transfer counter, size and throughput. VerbindungsToken
 * forwards several of its terminal properties straight to these fields. The class provides a copy,
 * a value comparison, and UTC tagging of the timestamp before serialization.
 */
using MessagePack;

namespace Atrium.Modules.VerbindungsToken;

/// <summary>
/// Liefert verschiedene Informationen über die Verbindung zwischen Client und Server.
/// </summary>
[MessagePackObject]
public sealed class VerbindungsTokenConnectionInfo : IVerbindungsTokenConnectionInfo, IMessagePackSerializationCallbackReceiver
{
    /// <summary>
    /// MessagePack writes the integer keys instead of names, so changing a number makes older
    /// serialized data unreadable for that field.
    /// </summary>
    [Key(1)] public int TokenId { get; set; }
    [Key(2)] public string Token { get; set; }
    [Key(4)] public int MandantId { get; set; }

    [Key(5)] public DateTime? LetzteVerbindung { get; set; }
    [Key(6)] public string SoftwareVersion { get; set; }
    [Key(7)] public string IP { get; set; }
    [Key(8)] public bool IsOnline { get; set; }
    [Key(9)] public string LetzterRequest { get; set; }
    [Key(10)] public int Transfer { get; set; }
    [Key(11)] public long Size { get; set; }
    [Key(12)] public int BytesPerSecond { get; set; }
    [Key(13)] public VerbindungsTokenKey Key { get; set;}


    /// <summary>
    /// Builds a new instance and clones Key, so the copy does not share the key object. A null Key
    /// throws NullReferenceException. Size and BytesPerSecond are not assigned, so they stay zero
    /// in the copy.
    /// </summary>
    public IVerbindungsTokenConnectionInfo DeepClone()
    {
        return new VerbindungsTokenConnectionInfo
        {
            Key = Key.DeepClone(),
            TokenId = TokenId,
            Token = Token,
            MandantId = MandantId,
            LetzteVerbindung = LetzteVerbindung,
            SoftwareVersion = SoftwareVersion,
            IP = IP,
            IsOnline = IsOnline,
            LetzterRequest = LetzterRequest,
            Transfer = Transfer,
        };
    }

    /// <summary>
    /// Compares Key by its own Equals, strings ignoring case, and the other fields exactly. Size
    /// and BytesPerSecond are left out, so two infos that differ only there are equal. A null Key
    /// throws.
    /// </summary>
    public bool Equals(IVerbindungsTokenConnectionInfo other)
    {
        return other != null &&
               Key.Equals(other.Key) &&
               TokenId == other.TokenId &&
               string.Equals(Token, other.Token, StringComparison.OrdinalIgnoreCase) &&
               MandantId == other.MandantId &&
               string.Equals(SoftwareVersion, other.SoftwareVersion, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(IP, other.IP, StringComparison.OrdinalIgnoreCase) &&
               IsOnline == other.IsOnline &&
               string.Equals(LetzterRequest, other.LetzterRequest, StringComparison.OrdinalIgnoreCase) &&
               Transfer == other.Transfer &&
               LetzteVerbindung == other.LetzteVerbindung;
    }


    public void OnAfterDeserialize()
    {
    }

    /// <summary>
    /// Kennzeichnet eine vorhandene LetzteVerbindung als UTC-Zeitpunkt.
    /// </summary>
    public void OnBeforeSerialize()
    {
        // SpecifyKind only relabels the kind without converting, so a local 14:00 is stored as
        // 14:00 UTC.
        if (LetzteVerbindung.HasValue)
            LetzteVerbindung = DateTime.SpecifyKind(LetzteVerbindung.Value, DateTimeKind.Utc);
    }
}
