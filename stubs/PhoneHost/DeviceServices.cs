// Stands in for the phone's device services that MAUI Essentials asks the platform for: AppInfo, Connectivity, DeviceDisplay and FileSystem.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace PhoneHost;

/// <summary>The installed app: its name and version come from the app's assembly.</summary>
public sealed class PhoneAppInfo(Func<Assembly> app) : IAppInfo
{
    public string PackageName => Name;
    public string Name => app().GetName().Name;
    public string VersionString => app().GetName().Version?.ToString(3) ?? "1.0.0";
    public Version Version => Version.Parse(VersionString);
    public string BuildString => (app().GetName().Version?.Revision ?? 1).ToString();
    public AppTheme RequestedTheme => AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    public void ShowSettingsUI() { }
}

/// <summary>The phone's network: online (WiFi) or offline, switched by the person holding it.</summary>
public sealed class PhoneConnectivity : IConnectivity
{
    private bool online = true;

    public bool Online
    {
        get => online;
        set
        {
            if (online == value)
            {
                return;
            }
            online = value;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(NetworkAccess, ConnectionProfiles));
        }
    }

    public IEnumerable<ConnectionProfile> ConnectionProfiles => online ? [ConnectionProfile.WiFi] : [];
    public NetworkAccess NetworkAccess => online ? NetworkAccess.Internet : NetworkAccess.None;
    public event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
}

/// <summary>The phone's screen: 1080 x 2400 pixels at density 3, upright.</summary>
public sealed class PhoneDeviceDisplay : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo { get; } = new(1080, 2400, 3, DisplayOrientation.Portrait, DisplayRotation.Rotation0);
    public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
}

/// <summary>The app's storage: its private data folder, and its package (the folder the app's assembly was loaded from).</summary>
public sealed class PhoneFileSystem(string appDataDirectory, Func<Assembly> app) : IFileSystem
{
    public string AppDataDirectory => appDataDirectory;
    public string CacheDirectory => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "PhoneHost-cache")).FullName;

    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(PackageFile(filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename) =>
        Task.FromResult(File.Exists(PackageFile(filename)));

    private string PackageFile(string filename) =>
        Path.Combine(Path.GetDirectoryName(app().Location) ?? AppContext.BaseDirectory, filename);
}

/// <summary>
/// Puts the stand-ins behind MAUI's static entry points (AppInfo.Current, Connectivity.Current,
/// DeviceDisplay.Current, FileSystem.Current). Their SetCurrent methods are internal, so they are
/// called through reflection.
/// </summary>
public static class DeviceServices
{
    public static void Install(IAppInfo appInfo, IConnectivity connectivity, IDeviceDisplay display, IFileSystem fileSystem)
    {
        SetCurrent(typeof(AppInfo), appInfo);
        SetCurrent(typeof(Connectivity), connectivity);
        SetCurrent(typeof(DeviceDisplay), display);
        SetCurrent(typeof(FileSystem), fileSystem);
    }

    private static void SetCurrent(Type api, object implementation) =>
        (api.GetMethod("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic)
            ?? throw new MissingMethodException(api.FullName, "SetCurrent")).Invoke(null, [implementation]);
}
