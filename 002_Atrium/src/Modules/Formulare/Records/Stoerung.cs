using System;

namespace Atrium.Modules.Formulare.Records
{
    /// <summary>
    /// Störung.
    /// </summary>
    public sealed class Stoerung : DbEntity
    {
        /// <summary>
        /// Vorgang: Eindeutiger Schlüssel.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Ruft den Überprüft ab oder legt diesen fest.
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

        /// <summary>
        /// Vorgang: Vorfallnummer.
        /// </summary>
        public String Vorfallnummer { get; set; }

        /// <summary>
        /// Vorgang: Personalnummer.
        /// </summary>
        public String Personalnummer { get; set; }

        /// <summary>
        /// Vorgang: Datum.
        /// </summary>
        public DateTime Datum { get; set; }

        /// <summary>
        /// Vorgang: DefektesGeraet.
        /// </summary>
        public String DefektesGeraet { get; set; }

        /// <summary>
        /// Vorgang: GeraeteNummer.
        /// </summary>
        public String GeraeteNummer { get; set; }

        /// <summary>
        /// Vorgang: Linie.
        /// </summary>
        public String Linie { get; set; }

        /// <summary>
        /// Vorgang: HaltestelleLang.
        /// </summary>
        public String HaltestelleLang { get; set; }

        /// <summary>
        /// Vorgang: Bemerkung.
        /// </summary>
        public String Bemerkung { get; set; }

        /// <summary>
        /// Vorgang: Displayfotos_Ja.
        /// </summary>
        public String DisplayFotosJa { get; set; }
    }
}
