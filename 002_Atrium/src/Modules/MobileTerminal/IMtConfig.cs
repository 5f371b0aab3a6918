/*
 * Every member is a read-write property, so whoever holds an IMtConfig can replace any value,
 * including the Sams array and the Schicht object; IVerbindungsToken extends this interface, so
 * each token carries all of these values.
 */
namespace Atrium.Modules.MobileTerminal;

/// <summary>
/// Settings and state of a mobile terminal as the terminal monitor shows them.
/// </summary>
public interface IMtConfig
{
    string Bemerkung { get; set; }
    int Bps { get; set; }
    bool Compressed { get; set; }
    DateTime Datum { get; set; }
    string GeraeteName { get; set; }
    MtGeraeteTyp GeraeteTyp { get; set; }
    DateTime? GueltigBis { get; set; }
    int InterneNummer { get; set; }
    string KonzessionNummer { get; set; }
    string LetzteSchichtUploadDatum { get; set; }
    string MtKey { get; set; }
    /// <summary>
    /// Sams.Sam resolves against the Sams sub-namespace of this namespace.
    /// </summary>
    Sams.Sam[] Sams { get; set; }
    MtSchicht Schicht { get; set; }
    string SwVersion { get; set; }
    string Telefonnummer { get; set; }
    int TxIntegrityErrors { get; set; }
    string XmlDeviceConfig { get; set; }
    string XmlDeviceConfigMd5 { get; set; }
}
