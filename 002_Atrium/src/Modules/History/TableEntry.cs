using System;

namespace Atrium.Modules.History
{
    /// <summary>
    /// Die Tabellen Klasse.
    /// </summary>
    public sealed class TableEntry
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="TableEntry"/> Klasse.
        /// </summary>
        public TableEntry()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="TableEntry"/> Klasse.
        /// </summary>
        /// <param name="name">Der Name der Tabelle.</param>
        public TableEntry(String name)
        {
            // The name is taken without checks; ToString returns it directly, so a null name gives
            // a null display text.
            this.Name = name;
        }

        /// <summary>
        /// Ruft den Namen der Tabelle ab oder verfügt über diesen.
        /// </summary>
        /// <value>
        /// Name der Tabelle.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Gibt den Namen der Tabelle zurück.
        /// </summary>
        /// <returns>
        /// An <see cref="String"/> that represents this instance.
        /// </returns>
        public override String ToString()
        {
            return this.Name;
        }
    }
}
