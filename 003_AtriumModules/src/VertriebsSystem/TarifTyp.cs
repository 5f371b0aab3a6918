/*
 * Declares no members, so values can only be produced by int casts.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum TarifTyp
{
}
