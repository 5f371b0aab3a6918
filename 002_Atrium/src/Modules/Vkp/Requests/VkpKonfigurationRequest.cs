namespace Atrium.Modules.Vkp.Requests;

/// <summary>
/// Sendet eine Abfrage der geometrischen Daten.
/// </summary>

public sealed class KonfigurationRequest
{
    public Periode Periode { get; set; }
    /// <summary>
    /// When false, closed measurements are left out of the result.
    /// </summary>
    public bool AbgeschlosseneAnzeigen { get; set; }
    
    /// <summary>
    /// Pollingdatum
    /// </summary>
    public DateTime ? LetztesUpdate { get; set; }

    public KonfigurationRequest() { }

    public KonfigurationRequest(Periode periode, bool abgeschlosseneAnzeigen, DateTime? letztesUpdate = null)
    {
        Periode = periode;
        AbgeschlosseneAnzeigen = abgeschlosseneAnzeigen;
        LetztesUpdate = letztesUpdate;
    }
}

public sealed class KonfigurationsAbschlussRequest
{
    public List<Guid> FahrzeugIds { get; set; }
    
    /// <summary>
    /// Liste nach fertigem Erfassungsprozess abschließen -> Login an der PFA_App wird nicht ermöglicht.
    /// </summary>
    public bool Abschließen { get; set; }

    public KonfigurationsAbschlussRequest() { }

    public KonfigurationsAbschlussRequest(List<Guid> fahrzeugIds, bool abschließen)
    {
        FahrzeugIds = fahrzeugIds;
        Abschließen = abschließen;
    }
}
