using System.ComponentModel.DataAnnotations.Schema;
using Atrium.Modules.MobileTerminal;
using Atrium.Modules.MobileTerminal.Sams;
using Atrium.Modules.WL.PersonalStamm;
using Eos;
using MessagePack;

namespace Atrium.Modules.VerbindungsToken;

/// <summary>
/// Stellt die Datenstruktur und Verwaltung von Verbindungstoken dar. Token repräsentiert eine Verbindung zwischen zB.
/// einer App und dem Server. Alle notwendigen Connectioninfos sind hier abgelegt.
/// z.B ist Transfer eine Variable, in der immer erhöht wird, sobald der Server und eine App eine Verbindung miteinander haben.
/// LetzterRequest gibt den letzten Request bekannt, welcher ausgeführt wurde. So kann man einsehen, welche Requests noch ausgeführt worden sind.
/// Desweiteren sind Account informationen gegeben, welche den nutzer identifiziert, welcher gerade dieses Token nutzt.
/// </summary>
[MessagePackObject]
public sealed class VerbindungsToken : IVerbindungsToken, ICloner<IVerbindungsToken>, MessagePack.IMessagePackSerializationCallbackReceiver
{
    #region Normale Eigenschaften aus dem IVerbindungsToken Interface

    /// <summary>
    /// The MessagePack keys from 1000 up must stay stable; changing or reusing one breaks reading
    /// data that is already serialized.
    /// </summary>
    [Key(1000)] public int TokenId { get; set; }
    [Key(1001)] public VerbindungsTokenKey Key { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public string Token => Key.Token;
    [Key(1002)] public WlAccountInfo Account { get; set; }
    [Key(1003)] public int AccountId { get; set; }
    [Key(1004)] public int MandantId { get; set; }
    [Key(1005)] public string ZusatzInfo { get; set; }
    [Key(1006)] public string OS { get; set; }
    [Key(1007)] public DateTime ErstellungsDatum { get; set; }
    [Key(1008)] public DateTime? GueltigkeitsEnde { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public IVerbindungsTokenConnectionInfo ConnectionInfo => VerbindungsConnectionInfo;

    [Key(1009)]
    public VerbindungsTokenConnectionInfo VerbindungsConnectionInfo { get; set; }

    #endregion

    #region MT-Properties aus dem IVerbindungsToken Interface

    [NotMapped]
    [IgnoreMember]
    public IMtConfig MtConfig => this;

    [Key(1010)] public bool Aktiv { get; set; }
    /// <summary>
    /// These properties read and write through ConnectionInfo, so VerbindungsConnectionInfo must be
    /// set before they are used or deserialized.
    /// </summary>
    [Key(1011)] public bool IsOnline { get => ConnectionInfo.IsOnline; set => ConnectionInfo.IsOnline = value; }
    /// <summary>
    /// Alias for TokenId; both names refer to the same value.
    /// </summary>
    [Key(1012)] public int MtDatenbankId { get => TokenId; set => TokenId = value; }
    [Key(1013)] public string MtIpAddress { get => ConnectionInfo.IP; set => ConnectionInfo.IP = value; }
    [Key(1014)] public int Transfer { get => ConnectionInfo.Transfer; set => ConnectionInfo.Transfer = value; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public string MtSerialNumber { get => Token; set { } }
    [Key(1016)] public string Request { get => ConnectionInfo.LetzterRequest; set => ConnectionInfo.LetzterRequest = value; }
    [Key(1017)] public long Size { get => ConnectionInfo.Size; set => ConnectionInfo.Size = value; }

    #endregion

    #region Normale Eigenschaften aus dem IMtConfig Interface

    [Key(1018)] public string Bemerkung { get; set; }
    [Key(1019)] public int Bps { get => ConnectionInfo.BytesPerSecond; set => ConnectionInfo.BytesPerSecond = value; }
    [Key(1020)] public bool Compressed { get; set; }
    [Key(1021)] public DateTime Datum
    {
        // With no connection recorded, this reports one year before today.
        get => ConnectionInfo.LetzteVerbindung ?? DateTime.Today.AddYears(-1);
        set => ConnectionInfo.LetzteVerbindung = value;
    }
    [Key(1022)] public string GeraeteName { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public MtGeraeteTyp GeraeteTyp { get; set; }
    [Key(1023)] public DateTime? GueltigBis { get; set; }
    [Key(1024)] public int InterneNummer { get; set; }
    [Key(1025)] public string KonzessionNummer { get; set; }
    [Key(1026)] public string LetzteSchichtUploadDatum { get; set; }
    [Key(1027)] public string MtKey { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public Sam[] Sams { get; set; }

    [System.Xml.Serialization.XmlIgnore]
    [IgnoreMember]
    public MtSchicht Schicht { get; set; }
    [Key(1028)] public string SwVersion { get => ConnectionInfo.SoftwareVersion; set => ConnectionInfo.SoftwareVersion = value; }
    [Key(1029)] public string Telefonnummer { get; set; }
    [Key(1030)] public int TxIntegrityErrors { get; set; }
    [Key(1031)] public string XmlDeviceConfig { get; set; }
    [Key(1032)] public string XmlDeviceConfigMd5 { get; set; } = string.Empty;

    #endregion

    /// <summary>
    /// Gibt ein Deepclone von dem Verbindungstoken wieder zurück
    /// </summary>
    /// <returns></returns>
    public IVerbindungsToken DeepClone()
    {
        // Only key, identity, dates, account and connection info are copied. The terminal
        // properties and Test keep their defaults in the clone.
        return new VerbindungsToken
        {
            Key = new VerbindungsTokenKey
            {
                AccountName = Key.AccountName,
                Token = Key.Token,
            },
            Aktiv = Aktiv,
            TokenId = TokenId,
            MandantId = MandantId,
            AccountId = AccountId,
            ZusatzInfo = ZusatzInfo,
            OS = OS,
            ErstellungsDatum = ErstellungsDatum,
            GueltigkeitsEnde = GueltigkeitsEnde,
            Account = Account?.DeepClone(),
            VerbindungsConnectionInfo = ConnectionInfo.DeepClone() as VerbindungsTokenConnectionInfo,
        };
    }

    /// <summary>
    /// Überprüft VerbindungsToken vom Interface IVerbindungsToken auf Gleichheit.
    /// </summary>
    /// <param name="other"> IVerbindungsToken </param>
    /// <returns></returns>
    public bool Equals(IVerbindungsToken other)
    {
        // Token, ZusatzInfo and OS compare case-insensitively. Account uses its own Equals and
        // counts as equal when both are null.
        return other != null &&
               Key.Equals(other.Key) &&
               TokenId == other.TokenId &&
               string.Equals(Token, other.Token, StringComparison.OrdinalIgnoreCase) &&
               AccountId == other.AccountId &&
               MandantId == other.MandantId &&
               string.Equals(ZusatzInfo, other.ZusatzInfo, StringComparison.OrdinalIgnoreCase) &&
               string.Equals(OS, other.OS, StringComparison.OrdinalIgnoreCase) &&
               ErstellungsDatum == other.ErstellungsDatum &&
               GueltigkeitsEnde == other.GueltigkeitsEnde &&
               ConnectionInfo.Equals(other.ConnectionInfo) &&
               ((Account == null && other.Account == null) || (Account != null && Account.Equals(other.Account)));
    }

    public void OnAfterDeserialize()
    {
    }

    /// <summary>
    /// Aktuelle Testzeit an die die Konfiguration gesendet wird.
    /// </summary>
    [Key(1033)] public DateTime? Test { get; set; }

    /// <summary>
    /// Marks the stored times as UTC without converting them, so a local time keeps its clock
    /// value.
    /// </summary>
    public void OnBeforeSerialize()
    {
        if (GueltigkeitsEnde.HasValue)
            GueltigkeitsEnde = DateTime.SpecifyKind(GueltigkeitsEnde.Value, DateTimeKind.Utc);

        ErstellungsDatum = DateTime.SpecifyKind(ErstellungsDatum, DateTimeKind.Utc);
    }
}
