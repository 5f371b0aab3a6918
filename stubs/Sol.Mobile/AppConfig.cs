// Stand-in for Sol.Mobile's app configuration: reads the settings file shipped with the app (appsettings.json).
using System.Text.Json;

namespace Sol.Mobile.Service;

public interface IAppConfig
{
    int? GetInt(string key);

    string GetString(string key);
}

public class AppConfig : IAppConfig
{
    private readonly Lazy<JsonElement> settings = new(Load);

    /// <summary>Null when the key is missing or not a number.</summary>
    public int? GetInt(string key) => int.TryParse(GetString(key), out var number) ? number : null;

    /// <summary>
    /// Null when the key is missing. An environment variable of the same name wins over the file, e.g. AtriumServerUrl
    /// for a server on another port.
    /// </summary>
    public string GetString(string key) =>
        Environment.GetEnvironmentVariable(key) ?? (settings.Value.TryGetProperty(key, out var value) ? value.ToString() : null);

    private static JsonElement Load()
    {
        using var stream = FileSystem.OpenAppPackageFileAsync("appsettings.json").GetAwaiter().GetResult();
        return JsonDocument.Parse(stream).RootElement.Clone();
    }
}
