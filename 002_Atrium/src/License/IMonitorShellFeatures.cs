/*
 * Read-only shell settings: supported and default UI themes, shell type, window name, and flags
 * for saving state and filters.
 */
namespace Atrium.License;

public interface IMonitorShellFeatures
{
    bool ApplyThemeChangeOnlyAtStartUp { get; }

    bool CanSaveAppUserState { get; }

    string[] SupportedUiThemes { get; }

    string StandardUiTheme { get; }

    ClientShellType ShellType { get; }

    bool ShouldFilterBeSaved { get; }

    string WindowName { get; }
}
