/*
 * Image formats stored in one byte, with None as 0.
 */
namespace Atrium.Modules;

public enum PhotoFormat : byte
{
    None = 0,
    Jpeg = 1,
    Png = 2,
    Bmp = 3,
    Gif = 4
}
