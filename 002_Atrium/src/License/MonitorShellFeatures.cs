namespace Atrium.License;

/// <summary>
/// Defines a license class for shell features.
/// </summary>
public sealed class MonitorShellFeatures : IMonitorShellFeatures
{
    /// <inheritdoc />
    public string WindowName { get; set; } = "Atrium-Client";

    /// <inheritdoc />
    public string[]? SupportedUiThemes { get; set; }

    /// <inheritdoc />
    public string? StandardUiTheme { get; set; } = "CrystalLight";

    /// <inheritdoc />
    public bool CanSaveAppUserState { get; set; } = true;

    /// <inheritdoc />
    public bool ShouldFilterBeSaved { get; set; }

    /// <inheritdoc />
    public bool ApplyThemeChangeOnlyAtStartUp { get; set; }

    /// <inheritdoc />
    public ClientShellType ShellType { get; set; }
}
