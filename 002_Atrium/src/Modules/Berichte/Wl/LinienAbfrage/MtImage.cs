/*
 * Image holder with id, Base64 text and raw bytes; Format defaults to "jpeg".
 */
namespace Atrium.Modules.Berichte.Wl.LinienAbfrage;

public sealed class MtImage
{
    public string? Id { get; set; }

    public string? Base64Data { get; set; }

    public byte[]? Data { get; set; }

    public string? Format { get; set; }

    public MtImage()
    {
        Format = "jpeg";
    }
}
