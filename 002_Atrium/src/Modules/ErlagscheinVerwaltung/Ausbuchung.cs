using System;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
    /// <summary>
    /// Die Sammelklasse der Ausbuchungen.
    /// </summary>
    public abstract class Ausbuchung
    {
        /// <summary>
        /// Ruft die erste Erlagscheinnummer ab oder legt diese fest
        /// </summary>
        public String ErsteNummer { get; set; }

        /// <summary>
        /// Ruft die letzte Erlagscheinnummer ab oder legt diese fest
        /// </summary>
        public String LetzeNummer { get; set; }

        /// <summary>
        /// Ruft den Grund der Ausbuchung ab oder legt diesen fest
        /// </summary>
        public String Begruendung { get; set; }
    }
}
