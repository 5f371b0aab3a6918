/*
 * Declares no values, so any instance holds an unnamed integer, 0 by default.
 */
namespace Atrium.Modules.VertriebsSystem.Abo.Domain.FreigabeSystem;

public enum FreigabeVerfahren
{
}
