/*
 * Pairs the raw bytes of a vehicle image with the configuration a report is built from.
 */
namespace Atrium.Modules.Vkp.Requests;

public sealed class ReportRequest
{
    public byte[] FahrzeugBitmap { get; set; }
    public VkpKonfiguration Konfiguration { get; set; }
}
