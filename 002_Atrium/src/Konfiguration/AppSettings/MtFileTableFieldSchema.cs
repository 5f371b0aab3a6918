using System.Xml.Serialization;

namespace Atrium.Konfiguration.AppSettings {
    /// <summary>
    /// Definition des Tabellenfeldes aus dem MtFileTableSchema in KONFIG.XML.
    /// </summary>
    [Serializable]
    [XmlRoot("DbFileTableField")]
    public sealed class MtFileTableFieldSchema {
        /// <summary>
        /// Benennung des Feldes.
        /// </summary>
        [XmlAttribute]
        public string Name { get; set; }

        /// <summary>
        /// verwendeter Name in Feldbeschreibung (Zielname).
        /// </summary>
        [XmlAttribute("Dname")]
        public string DestinationName { get; set; }

        /// <summary>
        /// Datentyp des Feldes.
        /// </summary>
        [XmlAttribute("Type")]
        public string DataType { get; set; }

        /// <summary>
        /// Anzahl von Ziffern.
        /// </summary>
        [XmlAttribute]
        public int Dlen { get; set; }

        /// <summary>
        /// Anzahl von Kommaststellen bei Festkommazahl.
        /// </summary>
        [XmlAttribute("Decimal")]
        public int DecimalCount { get; set; }

        /// <summary>
        /// Formatierung des Inhalt.
        /// </summary>
        [XmlAttribute]
        public string Dformat { get; set; }

        /// <summary>
        /// Default-Wert des Feldes.
        /// </summary>
        [XmlAttribute]
        public string Default { get; set; }

        /// <summary>
        /// Zu welche Spalte in CSV-Datei wird als Pseudo-Parameter angegeben (diese Spalte muss als CustomValues im MtFileTable vorhanden sein).
        /// </summary>
        [XmlAttribute]
        public int CsvColumn { get; set; }

        /// <summary>
        /// Muss ausgefüllt sein.
        /// </summary>
        [XmlAttribute]
        public bool Mussfeld { get; set; }

        /// <summary>
        /// Funktion aus der Tabelle NAECHST, um Werte aus Berichts-Parametern zu holen (z.B. Datum und Uhrzeit).
        /// </summary>
        [XmlAttribute]
        public string? GetValueFunction { get; set; }

        /// <summary>
        /// Hilfswert für Gui um anzuzeigen welche Spalte und ihren Inhalt von der GetValueFunction geparst wird.
        /// </summary>
        [XmlAttribute]
        public string? ParsedValue { get; set; }

        /// <summary>
        /// In case of datatype string Longnames and Kurznames are cut to this length.
        /// If &lt; 0 no shortening is done.
        /// </summary>
        [XmlAttribute]
        public int MaxLength { get; set; }

        /// <summary>
        /// Standard CTOR.
        /// </summary>
        public MtFileTableFieldSchema() {
            // Strings start empty, not null, so a freshly created field has no null names before
            // the XML values are applied.
            Name = string.Empty;
            DestinationName = string.Empty;
            DataType = string.Empty;
            // Zero digits and zero decimals are the defaults when the attributes are absent from
            // the XML.
            Dlen = 0;
            DecimalCount = 0;
            Default = string.Empty;
            // A value below zero switches shortening off, so -1 keeps long and short names at full
            // length unless MaxLength is set.
            MaxLength = -1;
        }

        /// <summary>
        /// Get <see cref="DestinationName"/>.
        /// </summary>
        /// <returns>Zielname des Feldes.</returns>
        public override string ToString() {
            // Returns the target name, not Name, so lists and debug views show the name used at
            // the destination.
            return DestinationName;
        }
    }
}
