namespace Atrium.License;

/// <summary>
/// Kontext für die Lizenzanforderung.
/// </summary>
public sealed class AtriumLicenseRequestContext
{
    /// <summary>
    /// Die Namen der zu ladendeb Konfigurationen
    /// </summary>
    public string[]? RequiredFeatureConfigNames { get; set; }
}
