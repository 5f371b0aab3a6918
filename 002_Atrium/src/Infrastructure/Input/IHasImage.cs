/*
 * Marks an object that holds image data as a settable byte array named Bild.
 */
namespace Atrium.Infrastructure.Input;

public interface IHasImage
{
    byte[] Bild { get; set; }
}
