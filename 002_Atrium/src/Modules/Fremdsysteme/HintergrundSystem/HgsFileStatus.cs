using System;
using System.Xml.Serialization;

namespace Atrium.Modules.Fremdsysteme.HintergrundSystem
{
    /// <summary>
    /// Klasse mit den Dateistatus des Funktions Hintergrundsystems
    /// </summary>
    [Serializable]
    public sealed class HgsFileStatus
    {
        /// <summary>
        /// Ruft den Dateinamen ab oder legt diesen fest.
        /// </summary>
        [XmlAttribute]
        public String FileName { get; set; }

        /// <summary>
        /// Ruft den letzten Dateinamen ab oder legt diesen fest.
        /// </summary>
        [XmlAttribute]
        public String LastFileName { get; set; }

        /// <summary>
        /// Ruft den Zeitpunkt der letzten Übertragung ab oder legt diesen fest.
        /// </summary>
        [XmlAttribute]
        public DateTime LastTransfer { get; set; }

        /// <summary>
        /// Ruft den Zeitpunkt der letzten Prüfung ab oder legt diesen fest.
        /// </summary>
        [XmlAttribute]
        public DateTime LastCheck { get; set; }

        /// <summary>
        /// Ruft den Zeitpunkt der letzten Datei ab oder legt diesen fest.
        /// </summary>
        [XmlAttribute]
        public DateTime LastFileDate { get; set; }

        /// <summary>
        /// Vergleicht Zwei Dateistatus Objekte
        /// </summary>
        /// <param name="hgsFileStatus">Das zu vergleichende Objekt</param>
        /// <returns>Bool ob die Objekte gleich sind</returns>
        public Boolean Compare(HgsFileStatus hgsFileStatus)
        {
            // LastFileDate is not part of the comparison, so two statuses that differ only in it
            // count as equal. A null argument throws NullReferenceException. The strings are
            // compared ordinally and case-sensitively, and two null values count as equal.
            return string.Equals(FileName, hgsFileStatus.FileName, StringComparison.Ordinal)
                && string.Equals(LastFileName, hgsFileStatus.LastFileName, StringComparison.Ordinal)
                && LastTransfer == hgsFileStatus.LastTransfer
                && LastCheck == hgsFileStatus.LastCheck;

        }
    }
}
