namespace Atrium.Modules.Vkp.Requests;

/// <summary>
/// Liefert die Ergebnisse der Abfrage.
/// </summary>

public sealed class SaveKonfigurationResponse
{
    /// <summary>
    /// The configuration as it was stored, returned to the caller.
    /// </summary>
    public VkpKonfiguration Konfiguration { get; set; }
    public SaveKonfigurationResponse() { }

    public SaveKonfigurationResponse(VkpKonfiguration konfiguration)
    {
        Konfiguration = konfiguration;
    }
}
