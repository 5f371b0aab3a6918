/*
 * Two property attributes that carry a grid column header and sort order; the general one also
 * carries a column type.
 */
namespace Atrium.Infrastructure.DynamicGrid
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DataGridColumnAttribute : Attribute, IDataGridColumnAttribute
    {
        public string ColumnHeader { get; set; }

        public int SortOrder { get; set; }

        public ColumnType ColumnType { get; set; }

        /// <summary>
        /// Delegates with ColumnType.Text, so [DataGridColumn("Name", 2)] yields a text column with
        /// sort order 2.
        /// </summary>
        public DataGridColumnAttribute(string columnHeader, int sortOrder = 0) : this(columnHeader, ColumnType.Text, sortOrder)
        {
        }

        /// <summary>
        /// The sort order defaults to 0 when it is not given.
        /// </summary>
        public DataGridColumnAttribute(string columnHeader, ColumnType columnType, int sortOrder = 0)
        {
            ColumnHeader = columnHeader;
            ColumnType = columnType;
            SortOrder = sortOrder;
        }
    }

    /// <summary>
    /// Vertrag-specific variant with the same header and sort order but no column type; its sort
    /// order also defaults to 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class VertragDataGridColumnAttribute : Attribute, IDataGridColumnAttribute
    {
        public string ColumnHeader { get; set; }

        public int SortOrder { get; set; }

        public VertragDataGridColumnAttribute(string columnHeader, int sortOrder = 0)
        {
            ColumnHeader = columnHeader;
            SortOrder = sortOrder;
        }
    }
}
