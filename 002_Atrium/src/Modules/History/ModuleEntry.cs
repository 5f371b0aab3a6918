using System;
using System.Collections.Generic;

namespace Atrium.Modules.History
{
    /// <summary>
    /// Die Modul Klasse
    /// </summary>
    public sealed class ModuleEntry
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public ModuleEntry()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="moduleName">Der Modulname</param>
        /// <param name="tableEntries">Die Tabellen</param>
        public ModuleEntry(String moduleName, List<TableEntry> tableEntries)
        {
            // The list is stored by reference, so later changes made through the caller's list
            // show up in TableEntries. A null list stays null.
            this.Name = moduleName;
            this.TableEntries = tableEntries;
        }

        /// <summary>
        /// Ruft den Modulnamen ab oder verfügt über diesen.
        /// </summary>
        /// <value>
        /// Der Name des Moduls.
        /// </value>
        public String Name { get; set; }

        /// <summary>
        /// Ruft alle Tabellennamen ab oder verfügt über diese.
        /// </summary>
        /// <value>
        /// Tabllennamen.
        /// </value>
        public List<TableEntry> TableEntries { get; set; }

        /// <summary>
        /// Gibt den Namen des Moduls zurück.
        /// </summary>
        /// <returns>
        /// An <see cref="String" /> that represents this instance.
        /// </returns>
        public override String ToString()
        {
            // Returns Name directly, which can be null; binding or display code must be able to
            // handle a null text.
            return this.Name;
        }
    }
}
