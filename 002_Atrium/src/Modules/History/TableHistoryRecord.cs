using System;
using Eos.Diagnostics;
using MessagePack;

using Atrium.Infrastructure.Database;

namespace Atrium.Modules.History
{
    /// <summary>
    /// Enthält die Informationen über den Datensatzwechsel
    /// </summary>
    [MessagePackObject]
    public sealed class TableHistoryRecord
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TableHistoryRecord"/> class.
        /// </summary>
        public TableHistoryRecord()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableHistoryRecord"/> class.
        /// </summary>
        /// <param name="objectKey">Record Key.</param>
        /// <param name="records">The TableRecords.</param>
        public TableHistoryRecord(SerializeableTableRowId objectKey, HistoryRecord[] records)
        {
            // Only records is asserted. objectKey is read on the following lines, so a null key
            // fails there instead.
            Assert.NotNull(records, "records");

            // TableName and ItemName are copied out of the key because ObjectKey is ignored by
            // MessagePack and XML. Only these copies survive serialization, so after deserializing
            // ObjectKey is empty while both names are still present.
            this.TableName = objectKey.TableName;
            this.ItemName = objectKey.ItemName;
            this.Records = records;
            this.ObjectKey = objectKey;
        }

        /// <summary>
        /// Ruft den Tabellennamen ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Name der Tabelle.
        /// </value>
        [Key(0)]
        public String TableName { get; set; }

        /// <summary>
        /// Ruft den Datensatznamen ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Name des Datensatzes.
        /// </value>
        [Key(1)]
        public String ItemName { get; set; }

        /// <summary>
        /// Ruft den Datensatzschlüssel ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Datensatzschlüssel.
        /// </value>
        [System.Xml.Serialization.XmlIgnore]
        [IgnoreMember]
        public SerializeableTableRowId ObjectKey { get; set; }

        /// <summary>
        /// Ruft die Datensätze mit den letzten Werten ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Der Datensatz der Werte.
        /// </value>
        [Key(2)]
        public HistoryRecord[] Records { get; set; }
    }
}
