namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Festlegung der Dateispeicherziels: FTP-Server oder über HTTP(S) erreichbares Verzeichnis?
    ///   Folgende Systemverzeichnisse stehen dafür zur Verfügung:
    ///   <systemverzeichnis name="WebSiteAtriumCache" wert="atriumcache" />
    ///   <systemverzeichnis name="GeneratedCsvDateienVerzeichnis" wert="generiert" />
    /// </summary>
    public enum VdvExportZiel
    {
        /// <summary>
        /// FTP is 0 and so is the default value.
        /// </summary>
        FTP,
        Verzeichnis,
    }
}
