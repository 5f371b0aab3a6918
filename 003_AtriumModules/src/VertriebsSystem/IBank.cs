/*
 * An interface with no members, so any class can implement it by declaration alone.
 */
namespace Atrium.Modules.VertriebsSystem;

public interface IBank
{
}
