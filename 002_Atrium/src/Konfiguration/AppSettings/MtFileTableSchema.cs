using System.Xml.Serialization;

namespace Atrium.Konfiguration.AppSettings {
    /// <summary>
    /// Definition der Export-Tabelle aus der KONFIG.XML.
    /// </summary>
    [Serializable]
    [XmlRoot("DbFileTable")]
    public sealed class MtFileTableSchema {
        /// <summary>
        /// Klasse, welche die Inhalte zur Verfügung stellt.
        /// </summary>
        [XmlAttribute]
        public string Handler { get; set; }

        /// <summary>
        /// SQL Create Statements for tables (may be empty if not used) -> "IF NOT EXISTS (SELECT 1 FROM sysobjects WHERE name = '[MtFileTable.Name]') CREATE TABLE ..." should be used to avoid errors when table exists
        /// </summary>
        [XmlElement(nameof(Create))]
        public List<string>? Create { get; set; }

        /// <summary>
        /// Gets SQL Statements to execute if the table has been created.
        /// </summary>
        [XmlElement(nameof(PostCreate))]
        public List<string>? PostCreate { get; set; }

        /// <summary>
        /// Benennung der Tabelle.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// Zielbezeichnung der Tabelle (z.B. im Mobilen Terminal).
        /// </summary>
        [XmlAttribute]
        public string Dname { get; set; }

        /// <summary>
        /// Datenbank Schema für die dynamische Anlage einer Tabelle des Typs 'D'.
        /// </summary>
        [XmlAttribute("Typ")]
        public string Typ { get; set; }

        /// <summary>
        /// SQL Select Abfrage.
        /// </summary>
        [XmlAttribute]
        public string Select { get; set; }

        /// <summary>
        /// Exportmodus (Exportfunktion ist im Modul (Handler) implementiert).
        /// </summary>
        [XmlAttribute]
        public string ExportMode { get; set; }

        /// <summary>
        /// Timeout of SQL selects.
        /// </summary>
        [XmlAttribute("SelectTimeout")]
        public string SelectTimeoutValue { get; set; }
        
        /// <summary>
        /// Timeout of SQL commands.
        /// </summary>
        [XmlAttribute("CommandTimeout")]
        public string CommandTimeoutValue { get; set; }
        
        /// <summary>
        /// Timeout of SQL selects as <see cref="int"/>. Is <c>null</c> if <see cref="SelectTimeoutValue"/> cannot be parsed as <see cref="int"/>.
        /// </summary>
        [XmlIgnore]
        public int? SelectTimeout => int.TryParse(SelectTimeoutValue, out int seconds) ? seconds : null;

        /// <summary>
        /// Timeout of SQL commands as <see cref="int"/>. Is <c>null</c> if <see cref="CommandTimeoutValue"/> cannot be parsed as <see cref="int"/>.
        /// </summary>
        [XmlAttribute("CommandTimeout")]
        public int? CommandTimeout => int.TryParse(CommandTimeoutValue, out int seconds) ? seconds : null;
        
        /// <summary>
        /// Anzahl von Zeilenüberschriften bei CSV-Dateien.
        /// </summary>
        [XmlAttribute]
        public int HeaderRows { get; set; }

        /// <summary>
        /// Portal-/Terminalspezifische Parameter werden im Feld Select beim Reporting an den "Exportmandanten" übergeben).
        /// </summary>
        [XmlAttribute]
        public bool ExportMandantSpecific { get; set; }

        /// <summary>
        /// Sätze dieser Tabelle, nicht in DB3-Dateien exportieren.
        /// </summary>
        [XmlAttribute]
        public bool DB3ExportDisable { get; set; }

        /// <summary>
        /// Platzhalter in 'Select' der im laufenden Exportprozess mit 'Value' vom Key in 'MtFileTable.Parameters' ersetzt wird.
        /// </summary>
        [XmlAttribute]
        public string? SelectReplaceValueKey { get; set; }

        /// <summary>
        /// FTP-Dateien werden in diesem Verzeichnis abgelegt.
        /// </summary>
        [XmlAttribute]
        public string? FtpDirectory { get; set; }

        /// <summary>
        /// Gibt an ob die lokale Datei nach einem FTP-Transfer behalten werden soll.
        /// </summary>
        [XmlAttribute]
        public bool KeepLocalFile { get; set; }

        /// <summary>
        /// ColumnName in Ergebnis SQL-Abfrage 'Select' mit DateTime für den Zeitstempel der letzten Abfrage.
        /// </summary>
        [XmlAttribute]
        public string RecordExportDateColumn { get; set; }
        
        /// <summary>
        /// Text-Encoding.
        /// </summary>
        [XmlAttribute]
        public int Encoding { get; set; }

        /// <summary>
        /// Letzen Trennzeichen in einer CSV-Datei entfernen.
        /// </summary>
        [XmlAttribute]
        public bool TrimLastSeparator { get; set; }

        /// <summary>
        /// Erstellung einer Tabelle auf Basis des Typs 'D'.
        /// </summary>
        [XmlAttribute]
        public bool TmpTable { get; set; }
        
        /// <summary>
        /// Liste der Tabellenfelder.
        /// </summary>
        [XmlElement]
        public List<MtFileTableFieldSchema> Field { get; set; }

        /// <summary>
        /// Standard CTOR.
        /// </summary>
        public MtFileTableSchema() {
            // Strings start empty, not null; PostCreate is not initialised and stays null unless
            // the XML supplies it.
            Handler = string.Empty;
            Name = string.Empty;
            Dname = string.Empty;
            Select = string.Empty;
            Typ = string.Empty;
            // Create starts as an empty list so callers can iterate it without a null check when
            // no Create element exists.
            Create = new List<string>();
            Field = new ();
            // Thirty is the select timeout when the attribute is absent; SelectTimeout parses it
            // to 30, while CommandTimeout stays null because CommandTimeoutValue has no default.
            SelectTimeoutValue = "30";
        }

        /// <summary>
        /// Get <see cref="Dname"/>.
        /// </summary>
        /// <returns>Zielname der Tabelle.</returns>
        public override string ToString() {
            // Returns the target name Dname, so lists and debug views show the name used at the
            // destination.
            return Dname;
        }
    }
}
