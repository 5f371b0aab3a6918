using System;
using MessagePack;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.VerbundSystem.Config
{
    /// <summary>
    /// Die TELVILIA Datei Klasse
    /// </summary>
    [Serializable]
    public sealed class TelviliaFile
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="TelviliaFile"/> Klasse.
        /// </summary>
        public TelviliaFile()
        {
            // These defaults also apply before XML deserialization fills the attributes, so a
            // missing attribute keeps the value set here instead of null.
            this.Aktiv = true;
            this.FileName = string.Empty;
            this.ServerPath = string.Empty;
            // Standard .NET format string, for example 2024-03-05 14:07 formats as 20240305_1407.
            // It holds minutes but no seconds, so two files within the same minute get the same
            // text.
            this.DateTimeFormat = "yyyyMMdd_HHmm";
            this.Select = string.Empty;
            // LastFileName, FileDate, LastCheck and LastTransfer are XmlIgnore, so they are
            // runtime state only and are lost when the configuration is saved and reloaded.
            this.LastFileName = string.Empty;
        }

        /// <summary>
        /// Ruft die Aktiv Kennzeichnung ab oder legt diese fest.
        /// </summary>
        /// <value>Aktiv Kennzeichnung</value>
        [XmlAttribute]
        public Boolean Aktiv { get; set; }

        /// <summary>
        /// Ruft die Transfer Richtung ab oder legt diese fest.
        /// </summary>
        /// <value>Transfer Richtung</value>
        [XmlAttribute]
        public TransferDirection TransferDirection { get; set; }

        /// <summary>
        /// Ruft den Dateinamen ab oder legt diesen fest.
        /// </summary>
        /// <value>Dateiname</value>
        [XmlAttribute("Filename")]
        public String FileName { get; set; }

        /// <summary>
        /// Ruft den Datum Zeit Dateiname-Format ab oder legt diese fest.
        /// </summary>
        /// <value>Datum Zeit Dateiname-Format</value>
        [XmlAttribute]
        public String DateTimeFormat { get; set; }

        /// <summary>
        /// Ruft den Server-Pfad ab oder legt diesen fest.
        /// </summary>
        /// <value>Server-Pfad</value>
        [XmlAttribute]
        public String ServerPath { get; set; }

        /// <summary>
        /// Ruft das Suchmuster ab oder legt dieses fest.
        /// </summary>
        /// <value>Suchmuster</value>
        [XmlAttribute]
        public String Select { get; set; }

        /// <summary>
        /// Ruft den Zeitpunkt zu dem die letzte Datei gefunden wurde ab oder verfügt über diesen.
        /// </summary>
        /// <value>Letzter Dateizeitpunkt.</value>
        [XmlIgnore]
        public DateTime? FileDate { get; set; }

        /// <summary>
        /// Ruft den letzten Prüfzeitpunkt ab oder verfügt über diesen.
        /// </summary>
        /// <value>Letzter Prüfzeitpunkt.</value>
        [XmlIgnore]
        public DateTime? LastCheck { get; set; }

        /// <summary>
        /// Ruft den letzten Übermittlungszeitpunkt ab oder verfügt über diesen.
        /// </summary>
        /// <value>Letzter Übermittlungszeitpunkt.</value>
        [XmlIgnore]
        public DateTime? LastTransfer { get; set; }

        /// <summary>
        /// Ruft den letzten Dateinamen ab oder verfügt über diesen.
        /// </summary>
        /// <value>Letzter Dateiname.</value>
        [XmlIgnore]
        public String LastFileName { get; set; }
    }
}
