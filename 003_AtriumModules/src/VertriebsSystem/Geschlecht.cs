/*
 * A memberless enum, so Enum.IsDefined returns false for every value, 0 included.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum Geschlecht
{
}
