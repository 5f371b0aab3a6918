// Stand-in for the DataRow extensions of the maker's Eos framework: typed column values.
using System.Data;

namespace Eos;

public static class DataRowExtensions
{
    /// <summary>The column's value as <typeparamref name="T"/>; a DBNull value throws.</summary>
    public static T GetValue<T>(this DataRow row, string columnName)
    {
        var value = row[columnName];
        if (value is DBNull) throw new InvalidCastException($"Column {columnName} is null.");
        return (T)value;
    }

    /// <summary>The column's value as <typeparamref name="T"/>; default where it is DBNull.</summary>
    public static T GetValueOrDefault<T>(this DataRow row, string columnName) =>
        row[columnName] is DBNull ? default : (T)row[columnName];
}
