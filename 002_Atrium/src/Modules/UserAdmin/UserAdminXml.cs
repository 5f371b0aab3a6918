using System;
using System.Collections.Generic;
using JetBrains.Annotations;

using Atrium.Modules.FahrausweisPrueferVerwaltung;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.UserAdmin
{
    /// <summary>
    /// Wird verwendet um die einzelnen Vorgänge aus der Datei UserAdmin zu parsen.
    /// </summary>
    [Serializable]
    public sealed class UserAdminXml
    {
        /// <summary>
        /// Ruft den Erstellungszeitpunkt der Datei ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Zeitpunkt zu welchem die Datei in den Export geschrieben wurde.
        /// </value>
        [UsedImplicitly]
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
