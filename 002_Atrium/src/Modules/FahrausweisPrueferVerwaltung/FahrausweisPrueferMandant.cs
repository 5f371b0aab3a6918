using System;
using MessagePack;

namespace Atrium.Modules.FahrausweisPrueferVerwaltung
{
    /// <summary>
    /// Die Fahrausweisprüfer Mandanten Model Klasse.
    /// </summary>
    [System.Serializable]
    public sealed class FahrausweisPrueferMandant
    {
        /// <summary>
        /// Ruft den Mandantennamen ab oder verfügt über diesen.
        /// </summary>
        /// <value>Der Name des Mandanten.</value>
        public String Id { get; set; }

        /// <summary>
        /// Ruft die Beschreibung ab oder verfügt über diese.
        /// </summary>
        /// <value>Die Beschreibung vom Mandant.</value>
        public String Bezeichnung { get; set; }

        /// <summary>
        /// Ruft die Hauptbezeichnung für z.B. DropDowns ab, oder Füllt Diese.
        /// </summary>
        /// <value>Die zusammengefügte Bezeichnung.</value>
        public String FullName
        {
            // Computed and not stored; it always follows Bezeichnung and Id, so binding code
            // cannot set it.
            get { return this.ToString(); }
        }

        /// <summary>
        /// Gibt einen Sring für z.B. ein DropDown zurück.
        /// </summary>
        /// <returns>Wird zum Anzeigen in der DropDown verwendet</returns>
        public override String ToString()
        {
            // Null parts become empty text in string concatenation, so a missing Bezeichnung gives
            // " - 7" and not an exception.
            return this.Bezeichnung + " - " + this.Id;
        }
    }
}
