/*
 * No members are declared, so Enum.GetValues returns an empty array for it.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum BezugsDatumTyp
{
}
