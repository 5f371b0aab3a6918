/*
 * Dynamic grid column kinds: Text (0) or Checkbox (1).
 */
namespace Atrium.Infrastructure.DynamicGrid;

public enum ColumnType
{
    Text = 0,
    Checkbox = 1
}
