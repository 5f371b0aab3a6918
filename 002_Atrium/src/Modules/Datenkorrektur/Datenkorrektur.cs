/*
 * Moves a table for correction. A request names a table, and the response wraps an
 * ExtendedDataTable. That class pairs a DataTable with lists of editable and identifier columns,
 * an optional grouping and row-version column, and a history-copy flag. The full constructor
 * rejects any identifier that is also editable. CopySchema repeats the same settings on an empty
 * structural copy of the table.
 */
using System.Collections.Generic;
using System.Data;
using Eos.Diagnostics;

namespace Atrium.Modules.Datenkorrektur
{
    public sealed class DatenkorrekturEntry
    {
        public string Name { get; set; }
        public DatenkorrekturEntry() { }

        public DatenkorrekturEntry(string entryName)
        {
            Name = entryName;
        }

    }
    
    public sealed class DatenkorrekturRequest
    {
        public string TableName { get; set; }
        public DatenkorrekturRequest() { }

        public DatenkorrekturRequest(string tableName)
        {
            TableName = tableName;
        }
    }
    
    public sealed class DatenkorrekturResponse
    {
        public ExtendedDataTable Table { get; set; }
        public DatenkorrekturResponse() { }

        public DatenkorrekturResponse(ExtendedDataTable table)
        {
            Assert.NotNull(table, nameof(table));
            Table = table;
        }
    }

    public sealed class ExtendedDataTable
    {
        public DataTable DataTable { get; set; }
        public string RowVersionColumn { get; set; }
        public bool SaveHistoryCopy { get; set; }
        public List<string> EditableColumns { get; set; }
        public List<string> IdentifierColumns { get; set; }
        /// <summary>
        /// Returns the zero-based positions of the columns whose Caption is in IdentifierColumns,
        /// in column order. For example, columns A, B, C with identifiers [C, A] give [0, 2]. It
        /// needs both DataTable and IdentifierColumns to be set, because the parameterless
        /// constructor leaves them null.
        /// </summary>
        public List<int> GetIdentifierIndices()
        {
            var indices = new List<int>();
            var i = 0;
            foreach (DataColumn column in DataTable.Columns)
            {
                // The match uses Caption, not ColumnName, so identifiers must be listed by
                // caption.
                if (IdentifierColumns.Contains(column.Caption))
                {
                    indices.Add(i);
                }

                i++;
            }

            return indices;
        }
        public string GroupingColumn { get; set; }
        public ExtendedDataTable() { }

        public ExtendedDataTable(DataTable table, List<string> changeableColumns, List<string> identifierColumns, string groupingColumn = null, bool saveHistoryCopy = false, string rowVersionColumn = null)
        {
            Assert.NotNull(table, nameof(table));
            Assert.NotNull(changeableColumns, nameof(changeableColumns));
            Assert.NotNull(identifierColumns, nameof(identifierColumns));
            foreach (var identifier in identifierColumns)
            {
                // Each identifier is checked against the editable list, so this constructor never
                // accepts a column as both key and editable. Assigning through the setters skips
                // this check.
                Assert.That(!changeableColumns.Contains(identifier), "IdentifierColumns must noch match any Changeable Columns.");
            }

            SaveHistoryCopy = saveHistoryCopy;
            GroupingColumn = groupingColumn;
            RowVersionColumn = rowVersionColumn;
            DataTable = table;
            EditableColumns = changeableColumns;
            IdentifierColumns = identifierColumns;
        }

        public ExtendedDataTable CopySchema()
        {
            // DataTable.Clone copies the columns and constraints but no rows. The same column List
            // objects are passed on, so the copy and the original share them and a change to one
            // list shows in both.
            return new ExtendedDataTable(DataTable.Clone(), EditableColumns, IdentifierColumns, GroupingColumn, SaveHistoryCopy, RowVersionColumn);
        }
    }
}
