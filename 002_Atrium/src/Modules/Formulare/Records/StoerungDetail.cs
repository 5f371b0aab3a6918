using System;

namespace Atrium.Modules.Formulare.Records
{
    /// <summary>
    /// Störung Detail.
    /// </summary>
    public sealed class StoerungDetail
    {
        /// <summary>
        /// Vorgang: Eindeutiger Schlüssel.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Der MT serial number
        /// </summary>
        public String MtSerialNumber { get; set; }

        /// <summary>
        /// Vorgang: Vorfallnummer.
        /// </summary>
        public String Vorfallnummer { get; set; }

        /// <summary>
        /// Vorgang: Personalnummer.
        /// </summary>
        public String Personalnummer { get; set; }

        /// <summary>
        /// Vorgang: Gruppe.
        /// </summary>
        public Int32 Gruppe { get; set; }


        /// <summary>
        /// Vorgang: Datum.
        /// </summary>
        public DateTime Datum { get; set; }

        /// <summary>
        /// Vorgang: Defektes Gerät.
        /// </summary>
        public String DefektesGeraet { get; set; }

        /// <summary>
        /// Vorgang: Gerätenummer.
        /// </summary>
        public String GeraeteNummer { get; set; }

        /// <summary>
        /// Vorgang: LinieId.
        /// </summary>
        public String LinieId { get; set; }

        /// <summary>
        /// Vorgang: Linie.
        /// </summary>
        public String Linie { get; set; }

        /// <summary>
        /// Vorgang: RichtungId.
        /// </summary>
        public String RichtungId { get; set; }

        /// <summary>
        /// Vorgang: Richtung.
        /// </summary>
        public String Richtung { get; set; }

        /// <summary>
        /// Vorgang: HaltestelleId.
        /// </summary>
        public String HaltestelleId { get; set; }

        /// <summary>
        /// Vorgang: HaltestelleKurz.
        /// </summary>
        public String HaltestelleKurz { get; set; }

        /// <summary>
        /// Vorgang: HaltestelleLang.
        /// </summary>
        public String HaltestelleLang { get; set; }

        /// <summary>
        /// Vorgang: Bemerkung.
        /// </summary>
        public String Bemerkung { get; set; }

        /// <summary>
        /// Vorgang: Fotos.
        /// </summary>
        public byte[] Fotos { get; set; }

        /// <summary>
        /// Vorgang: ImportDatum.
        /// </summary>
        public DateTime ImportDatum { get; set; }

        /// <summary>
        /// Ruft die Überprüft ab oder legt diese fest.
        /// </summary>
        /// <value>
        ///   Überprüft.
        /// </value>
        public Boolean? Ueberprueft { get; set; }

        /// <summary>
        /// Überprüfungsdatum: Eindeutiger Schlüssel.
        /// </summary>
        public DateTime? UeberpruefungsDatum { get; set; }

        /// <summary>
        /// Ruft den Überprüfungsdatum Account Name ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Überprüfung Account Name.
        /// </value>
        public String UeberpruefungsAccountName { get; set; }
    }
}
