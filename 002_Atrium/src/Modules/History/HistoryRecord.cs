using System;
using System.Linq;
using MessagePack;

using Atrium.Infrastructure.Database;
using Atrium.Infrastructure.Database.UnitOfWork;

namespace Atrium.Modules.History
{
    /// <summary>
    /// Gibt einen einzelnen Datensatz der Protokollierung an.
    /// </summary>
    [MessagePackObject]
    public sealed class HistoryRecord
    {
        /// <summary>
        /// Ruft die ID dieses Datensatzes ab.
        /// </summary>
        [Key(0)]
        public Int32 Id { get; set; }
        /// <summary>
        /// Ruft den Zeitstempel ab, die den Zeitpunkt der Ausführung herstellt.
        /// </summary>
        [Key(1)]
        public DateTime TimeStamp { get; set; }
        /// <summary>
        /// Ruft den ausgeführten Befehl ab.
        /// </summary>
        [Key(2)]
        public DmlAction Command { get; set; }
        /// <summary>
        /// Ruft den SessionContext ab, über welchen die Protokollierung ausgelöst wurde.
        /// </summary>
        [Key(3)]
        public DatabaseSessionContext SessionContext { get; set; }
        /// <summary>
        /// Ruft die Spaltennamen und -Werte der Daten ab.
        /// </summary>
        [Key(4)]
        public TextDataParameter[] TableColumnValues { get; set; }

        /// <summary>
        /// Gibt den Wert einer einzelnen Spalte zurück.
        /// </summary>
        /// <param name="columnName">Der Spaltenname.</param>
        /// <returns>Den Wert der Spalte als String</returns>
        /// <exception cref="System.InvalidOperationException">Wenn der angegebene Spaltenname nicht existiert.</exception>
        public TextDataParameter this[String columnName]
        {
            // The ordinal comparison means "Name" and "name" are different columns. First throws
            // InvalidOperationException when no column matches, and a null TableColumnValues
            // throws before the search starts. When names repeat, the first entry in array order
            // wins.
            get { return this.TableColumnValues.First(cv => string.Equals(cv.ParameterName, columnName, StringComparison.Ordinal)); }
        }

        /// <summary>
        /// Formatted den Text für den Knotennamen in der Historie
        /// </summary>
        /// <returns>Knotennamen String</returns>
        public override String ToString()
        {
            // The timestamp is formatted with the current culture, so the node text differs
            // between machines with different regional settings. Because this text is used for
            // display, it should not be parsed back.
            return $"{Command} vom {this.TimeStamp}";
        }
    }
}
