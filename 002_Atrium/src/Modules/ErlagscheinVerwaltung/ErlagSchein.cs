using System;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die Erlagschein Klasse.
    /// </summary>
    public class ErlagSchein
    {
        /// <summary>
        /// Ruft die Id ab oder legt diese fest.
        /// </summary>
        public String Id { get; set; }

        /// <summary>
        /// Ruft die PaketId ab oder legt diese fest.
        /// </summary>
        public Int32? PaketId { get; set; }

        /// <summary>
        /// Ruft die Paket Bezeichnung ab oder legt diese fest.
        /// </summary>
        public String PaketBezeichnung { get; set; }

        /// <summary>
        /// Ruft die AccountId ab oder legt diese fest.
        /// </summary>
        public Int32? AccountId { get; set; }

        /// <summary>
        /// Ruft den Vergabestatus ab oder legt diesen fest.
        /// </summary>
        public VergabeStatus Status { get; set; }

        /// <summary>
        /// Ruft die Ausgabe-Daten ab oder legt diese fest.
        /// </summary>
        public DateTime? AusgabeZeitpunkt { get; set; }
    }
}
