/*
 * Read-only header and sort order view that both column attributes implement.
 */
namespace Atrium.Infrastructure.DynamicGrid;

public interface IDataGridColumnAttribute
{
    string ColumnHeader { get; }

    int SortOrder { get; }
}
