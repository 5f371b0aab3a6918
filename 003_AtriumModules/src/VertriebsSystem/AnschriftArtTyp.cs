/*
 * An enum without members, so ToString of its default value gives "0".
 */
namespace Atrium.Modules.VertriebsSystem;

public enum AnschriftArtTyp
{
}
