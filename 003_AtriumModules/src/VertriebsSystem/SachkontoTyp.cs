/*
 * No named values; the underlying type is int, because no base type is given.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum SachkontoTyp
{
}
