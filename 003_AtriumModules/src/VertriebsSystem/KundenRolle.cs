/*
 * Declares no names; values come only from casts, with 0 as the default.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum KundenRolle
{
}
