using System;
using System.Collections.Generic;

namespace Atrium.Modules.FahrausweisPrueferVerwaltung
{
    /// <summary>
    /// Die Fahrausweisprüfer Verwaltungs Model Klasse
    /// </summary>
    public sealed class FahrausweisPrueferVerwaltungViewModel
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der<see cref="FahrausweisPrueferVerwaltungViewModel">FahrausweisPrueferVerwaltungViewModel</see>Klasse.
        /// </summary>
        public FahrausweisPrueferVerwaltungViewModel()
        {
            // Both lists start empty so views can bind and add items without null checks;
            // replacing them through the setters can bring null back.
            this.FahrausweisPruefer = new List<FahrausweisPruefer>();
            this.Mandanten = new List<FahrausweisPrueferMandant>();
        }

        /// <summary>
        /// Ruft den Erstellungszeitpunkt der Datei ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Zeitpunkt zu welchem die Datei in den Export geschrieben wurde.
        /// </value>
        public DateTime ReadTime { get; set; }

        /// <summary>
        /// Ruft die einzelnen Fahrausweisprüfer Objekte ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Liste der Fahrausweisprüfer.
        /// </value>
        public List<FahrausweisPruefer> FahrausweisPruefer { get; set; }

        /// <summary>
        /// Ruft die einzelnen Mandanten Objekte ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Liste der Mandanten.
        /// </value>
        public List<FahrausweisPrueferMandant> Mandanten { get; set; }
    }
}
