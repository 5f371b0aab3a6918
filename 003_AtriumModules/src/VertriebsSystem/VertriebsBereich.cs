/*
 * An empty enum, so Enum.GetNames returns no names for it.
 */
namespace Atrium.Modules.VertriebsSystem;

public enum VertriebsBereich
{
}
