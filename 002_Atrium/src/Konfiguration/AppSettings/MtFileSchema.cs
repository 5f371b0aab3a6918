using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Xml.Serialization;

namespace Atrium.Konfiguration.AppSettings
{
    /// <summary>
    /// Wird verwendet um Dateien (bzw. Datenbankdateien) im Knoten "MTFiles" der mandantenspezifischen
    /// RealTimeDatenbankenkonfigurationsdatei hinzufügen bzw. entfernen zu können.
    /// </summary>
    [Serializable]
    [XmlRoot("DbFile")]
    public sealed class MtFileSchema
    {
        #region Fields

        /// <summary>
        /// These backing fields carry XmlIgnore, so they never appear as attributes of the DbFile
        /// element.
        /// </summary>
        [XmlIgnore]
        private bool? beta;
        [XmlIgnore]
        private string databaseName;
        [XmlIgnore]
        private string md5;
        [XmlIgnore]
        private int activeDownloadCount;
        [XmlIgnore]
        private int countDownloads;

        /// <summary>
        /// Guards StartDownload and StopDownload.
        /// </summary>
        [XmlIgnore]
        private readonly object sync = new();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Handler Name, z.B. "BasisRtDbHandler".
        /// </summary>
        [XmlAttribute]
        public string Handler { get; set; }

        /// <summary>
        /// Datenbank Name, z.B. "Basis.mdb". In Wirklichkeit kann der Name beliebig sein.
        /// </summary>
        [XmlAttribute]
        public string Dname
        {
            get
            {
                // A null or empty stored name falls back to Name. With Name "Basis.mdb" and no
                // Dname, the result is "Basis.mdb". Both constructors set Dname to "", so the
                // fallback is the default.
                return string.IsNullOrEmpty(databaseName) ? Name : databaseName;
            }

            set
            {
                // The value is stored as given, but reading it back may return Name instead when
                // it is empty.
                databaseName = value;
            }
        }

        /// <summary>
        /// Datenbank Format, z.B. "Access". Dient zur Information. Wird aber nicht weiter vom
        /// Service verwendet.
        /// </summary>
        [XmlAttribute]
        public string Format { get; set; }

        /// <summary>
        /// Id des Mandanten.
        /// </summary>
        [XmlAttribute]
        public int MandantId { get; set; }

        /// <summary>
        /// Gibt an welche Version die Datei hat.
        /// </summary>
        [XmlAttribute]
        public string VersionNumber { get; set; }

        /// <summary>
        /// Extrahiert die Versionsnummer aus dem angegebenen Handler.
        /// </summary>
        /// <remarks>
        /// Suchmuster: &lt;handler&gt;://Infoline=&lt;Zeile&gt;&lt;Zeichen&gt;[&lt;anzahlzeichen&quot;&gt;], bzw. &lt;handler&gt;://RegEx=&lt;ZeilenNr.&gt;&lt;regulärerausdruck&gt;, bzw.
        /// &lt;handler&gt;://ComPoint=&lt;Herstellername&gt;&lt;Produktname&gt;&lt;ProduktVersion&gt;, bzw. &lt;handler&gt;://TypPoint=&lt;Herstellername&gt;&lt;Produktname&gt;&lt;Produktversion&gt;
        /// Herstellername (UpdateManager) -&gt; Name des Herstellers Produktname (UpdateManager) -&gt; Name des Produktes Produktversion
        /// (UpdateManager) -&gt; Version des Produktes
        /// </remarks>
        [XmlAttribute]
        public string ExtractVersionFrom { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Request Type, also WEBDB oder FILE. Kommt aus der Fileliste von der Service-Anwort.
        /// </summary>
        [XmlAttribute]
        public string Request { get; set; }

        /// <summary>
        /// Import linkes Datenbankfile. Kommt aus der Fileliste von der Service-Anwort.
        /// </summary>
        [XmlAttribute]
        public string Import { get; set; }

        /// <summary>
        /// Typ des Datenbank-Schemas (Links, WEBDB, ...).
        /// </summary>
        [XmlAttribute("Type")]
        public string FileType { get; set; }

        /// <summary>
        /// Angeforderter Dateiname.
        /// </summary>
        [XmlAttribute]
        public string Inputfilename { get; set; }

        /// <summary>
        /// CopyTransactionMode hat die Bedetung des Exportmode. Der Name in der Basis kann zum Missverständnis führen.
        /// </summary>
        [XmlAttribute]
        public string ExportMode { get; set; }

        /// <summary>
        /// hat die Bedeutung von CopyTransactionPath.
        /// </summary>
        [XmlAttribute]
        public string CopyExportPath { get; set; }

        /// <summary>
        /// VersionWatchEnabled.
        /// </summary>
        [XmlAttribute]
        public bool VersionWatchEnabled { get; set; }

        /// <summary>
        /// AllowDownloadWithConnectionType. Hat die Bedeutung, ob der Client die Datei runterladen darf.
        /// </summary>
        [XmlAttribute]
        public string AllowDownloadWithConnectionType { get; set; }

        /// <summary>
        /// HideInFILELISTERequest. Hat die Bedeutung, ob der Client die Datei via FILELIST-Request filtern darf.
        /// </summary>
        [XmlAttribute]
        public bool HideInFILELISTERequest { get; set; }

        /// <summary>
        /// HideInFILELISTERequestForMT. Hat die Bedeutung, ob der Client die Datei via FILELIST-Request filtern darf.
        /// </summary>
        [XmlAttribute]
        public bool HideInFILELISTERequestForMT { get; set; }

        /// <summary>
        /// IsMandantSpecific.
        /// </summary>
        [XmlAttribute]
        public bool IsMandantSpecific { get; set; }

        /// <summary>
        /// IsUserSpecific.
        /// </summary>
        [XmlAttribute]
        public bool IsUserSpecific { get; set; }

        /// <summary>
        /// MandantPath.
        /// </summary>
        [XmlAttribute]
        public string MandantPath { get; set; }

        /// <summary>
        /// UserId.
        /// </summary>
        [XmlAttribute]
        public int UserId { get; set; }

        /// <summary>
        /// UserPath.
        /// </summary>
        [XmlAttribute]
        public string UserPath { get; set; }

        /// <summary>
        /// WriteDeltaVersionToFileName.
        /// </summary>
        [XmlAttribute]
        public bool WriteDeltaVersionToFileName { get; set; }

        /// <summary>
        /// PushNotify.
        /// </summary>
        [XmlAttribute]
        public bool PushNotify { get; set; }

        /// <summary>
        /// PushType.
        /// </summary>
        [XmlAttribute]
        public string PushType { get; set; }

        /// <summary>
        /// IsPlatformSpecific.
        /// </summary>
        [XmlAttribute]
        public bool IsPlatformSpecific { get; set; }

        /// <summary>
        /// IsDefaultPlatform.
        /// </summary>
        [XmlAttribute]
        public bool IsDefaultPlatform { get; set; }

        /// <summary>
        /// ForPlatform.
        /// </summary>
        [XmlAttribute]
        public string ForPlatform { get; set; }

        /// <summary>
        /// ForDeviceType.
        /// </summary>
        [XmlAttribute]
        public string ForDeviceType { get; set; }

        /// <summary>
        /// Beta.
        /// </summary>
        public bool? Beta
        {
            get
            {
                // Read-only here; it is filled only through BetaValue, so the XML attribute string
                // is what drives it.
                return beta;
            }
        }

        [XmlAttribute("Beta")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string BetaValue
        {
            get
            {
                // A null beta gives "", true gives "True" and false gives "False".
                return beta.ToString();
            }

            set
            {
                // bool.TryParse accepts "true" and "false" in any case. Anything else, including
                // "1" or "yes", yields null rather than false.
                if (bool.TryParse(value, out var val))
                {
                    beta = val;
                }
                else
                {
                    beta = null;
                }

            }
        }

        /// <summary>
        /// Aktiv.
        /// </summary>
        [XmlAttribute]
        public bool Aktiv { get; set; }

        /// <summary>
        /// Visible.
        /// </summary>
        [XmlAttribute]
        public bool Visible { get; set; }

        /// <summary>
        /// VersionWatch.
        /// </summary>
        [XmlAttribute]
        public string VersionWatch { get; set; }

        /// <summary>
        /// IsolaltionLevel.
        /// </summary>
        [XmlAttribute]
        public string IsolationLevel { get; set; }

        /// <summary>
        /// Tables-Tag. Aus dieser Liste kann die Servicekomponente ermitteln,
        /// welche Dateien auf dem Download-(Web-)Server bzw. auf der
        /// FTP-Site zur Verfügung gestellt werden müssen.
        /// </summary>
        [XmlElement("Table")]
        public List<MtFileTableSchema> Tables { get; set; }

        /// <summary>
        /// Zip-Tag wenn die Datei nicht 1 zu 1 exportiert werden sondern in ein Zip-Verzeichnis kopiert werden muss.
        /// </summary>
        [XmlElement]
        public ZipFileCopy ZipFileCopy { get; set; }

        /// <summary>
        /// Gibt das aktuelle Downloadtime an.
        /// </summary>
        [XmlIgnore]
        public DateTime Update { get; set; }

        /// <summary>
        /// Gibt den Zeitpunkt des letzten Updates der Datenbank.
        /// </summary>
        [XmlIgnore]
        public DateTime FileDatum { get; set; }

        /// <summary>
        /// Die Größe der Datei auf der Festplatte in Bytes.
        /// </summary>
        [XmlIgnore]
        public long Filesize { get; set; }

        /// <summary>
        /// Bit, ob die Datenbank geändert worden ist.
        /// </summary>
        [XmlIgnore]
        public bool Geaendert { get; set; }

        /// <summary>
        /// Gibt an ob die Datei gerade Generiert wird.
        /// </summary>
        [XmlIgnore]
        public bool Generierung { get; set; }

        /// <summary>
        /// Gibt an, dass die Datei dynamisch erzeugt wird (wird nicht auf die Platte geschrieben)
        /// </summary>
        [XmlIgnore]
        public bool Dynamic { get; set; }

        /// <summary>
        /// Gibt an ob die Datei Neu ist.
        /// </summary>
        [XmlIgnore]
        public bool Neu { get; set; }

        /// <summary>
        /// Gibt an wann die Letzte Revision war.
        /// </summary>
        [XmlIgnore]
        public DateTime RevisionDatum { get; set; }

        /// <summary>
        /// Freigabezähler für Webservice.
        /// </summary>
        [XmlIgnore]
        public int ActiveDownloadCount
        {
            get
            {
                return activeDownloadCount;
            }

            set
            {
                // The setter writes the field directly, without the lock used by
                // StartDownload and StopDownload. Copy uses this setter.
                activeDownloadCount = value;
            }
        }

        /// <summary>
        /// Gibt eine Übersicht wie oft sie heruntergeladen wird.
        /// </summary>
        [XmlIgnore]
        public int CountDownloads
        {
            get
            {
                return countDownloads;
            }

            set
            {
                // The setter writes the field directly, without the lock used by StopDownload.
                countDownloads = value;
            }
        }

        /// <summary>
        /// Gibt an ob den Mandanten diese Datei herunterladen sollen.
        /// </summary>
        [XmlIgnore]
        public bool IsDownloadBlocked { get; set; }

        /// <summary>
        /// Gibt an wie der md5Hash der Datei ist.
        /// </summary>
        [XmlIgnore]
        public string Md5
        {
            get
            {
                // Readers never get null: a null value reads as "".
                return md5 ?? string.Empty;
            }

            set
            {
                md5 = value;
            }
        }

        /// <summary>
        /// Gibt die UserId des Ursprungsbenutzers der benutzerspezifischen Datenbank an.
        /// </summary>
        [XmlIgnore]
        public int CopyFromUserId { get; set; }
        #endregion Properties

        #region Constructors

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public MtFileSchema()
        {
            // String attributes default to empty, so serialized output and comparisons do not see
            // null for these fields.
            Handler = string.Empty;
            Name = string.Empty;
            Request = string.Empty;
            Md5 = string.Empty;
            Dname = string.Empty;
            Format = string.Empty;
            Import = string.Empty;
            FileType = string.Empty;
            Aktiv = false;
            // Dates start at 1 January 2000 rather than DateTime.MinValue.
            FileDatum = new DateTime(2000, 1, 1);
            RevisionDatum = new DateTime(2000, 1, 1);
            Visible = true;
        }

        /// <summary>
        /// Klonkonstruktor.
        /// </summary>
        /// <param name="name">Datenbank Name.</param>
        /// <param name="request">Request Type, WEBDB oder FILE.</param>
        /// <param name="handler">Gibt an wie der Handler heißt z.b.: BasisRtDbHandler.</param>
        /// <param name="md5">Die Prüfsumme.</param>
        /// <param name="filedatum">Gibt das Dateidatum an.</param>
        public MtFileSchema(string name, string request, string handler, string md5, DateTime filedatum)
        {
            // Unlike the default constructor, this leaves RevisionDatum at DateTime.MinValue. A
            // null md5 still reads as "" through the setter.
            Name = name;
            Handler = handler;
            Request = request;
            Md5 = md5;
            FileDatum = filedatum;
            Dname = string.Empty;
            Format = string.Empty;
            Import = string.Empty;
            FileType = string.Empty;
            Aktiv = false;
            Visible = true;
        }

        #endregion Constructors

        /// <summary>
        /// Liefert die Kopie eines Datensatzes.
        /// </summary>
        /// <returns>Referenz der Kopie des Datensatzes MtFileSchema.</returns>
        public MtFileSchema Copy()
        {
            // The copy is shallow: the Tables list is shared with the original. ZipFileCopy,
            // CopyExportPath, IsolationLevel and CopyFromUserId are not copied. Beta travels
            // through its string form, and the download counters are copied as a snapshot.
            return new MtFileSchema
            {
                Handler = Handler,
                Dname = Dname,
                Format = Format,
                MandantId = MandantId,
                VersionNumber = VersionNumber,
                ExtractVersionFrom = ExtractVersionFrom,
                Name = Name,
                Request = Request,
                Import = Import,
                FileType = FileType,
                Inputfilename = Inputfilename,
                ExportMode = ExportMode,
                VersionWatchEnabled = VersionWatchEnabled,
                AllowDownloadWithConnectionType = AllowDownloadWithConnectionType,
                HideInFILELISTERequest = HideInFILELISTERequest,
                HideInFILELISTERequestForMT = HideInFILELISTERequestForMT,
                IsMandantSpecific = IsMandantSpecific,
                IsUserSpecific = IsUserSpecific,
                MandantPath = MandantPath,
                UserId = UserId,
                UserPath = UserPath,
                WriteDeltaVersionToFileName = WriteDeltaVersionToFileName,
                PushNotify = PushNotify,
                PushType = PushType,
                IsPlatformSpecific = IsPlatformSpecific,
                IsDefaultPlatform = IsDefaultPlatform,
                ForPlatform = ForPlatform,
                ForDeviceType = ForDeviceType,
                BetaValue = BetaValue,
                Aktiv = Aktiv,
                Visible = Visible,
                VersionWatch = VersionWatch,
                Tables = Tables,
                Update = Update,
                FileDatum = FileDatum,
                Filesize = Filesize,
                Geaendert = Geaendert,
                Generierung = Generierung,
                Dynamic = Dynamic,
                Neu = Neu,
                RevisionDatum = RevisionDatum,
                ActiveDownloadCount = ActiveDownloadCount,
                CountDownloads = CountDownloads,
                IsDownloadBlocked = IsDownloadBlocked,
                Md5 = Md5
           };
        }

        /// <summary>
        /// Erhöht den Freigabezähler der aktiven Downloads.
        /// </summary>
        public void StartDownload()
        {
            // Increment under sync, like the decrement in StopDownload.
            lock (sync)
            {
                activeDownloadCount++;
            }
        }

        /// <summary>
        /// Verringert den Freigabezähler der aktiven Downloads und zählt den Download.
        /// </summary>
        public void StopDownload()
        {
            lock (sync)
            {
                // The counter never drops below zero. A StopDownload without a matching
                // StartDownload leaves it at 0 but still counts one download.
                if (activeDownloadCount > 0)
                {
                    activeDownloadCount--;
                }

                countDownloads++;
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Dname "Basis.mdb", Request "WEBDB" and a changed file give "Basis.mdb (WEBDB)  -
            // geändert", with two spaces before the dash.
            return string.Format(CultureInfo.CurrentCulture, "{0} ({1}) {2}", Dname, Request, Geaendert ? " - geändert" : string.Empty);
        }
    }
}
