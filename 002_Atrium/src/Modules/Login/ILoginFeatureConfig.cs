namespace Atrium.Modules.Login;

/// <summary>
/// The log-in feature's configuration of the licence (LoginFeatureConfig).
/// </summary>
public interface ILoginFeatureConfig
{
}
