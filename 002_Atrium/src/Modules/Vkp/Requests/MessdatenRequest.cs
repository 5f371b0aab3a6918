namespace Atrium.Modules.Vkp.Requests;

/// <summary>
/// Sendet eine Abfrage der geometrischen Daten.
/// </summary>

public sealed class MessdatenRequest
{
    /// <summary>
    /// Identifies the vehicle whose measurement data is requested.
    /// </summary>
    public Guid FahrzeugId { get; set; }

    public MessdatenRequest() { }
    public MessdatenRequest(Guid fahrzeugId)
    {
        FahrzeugId = fahrzeugId;
    }


}
