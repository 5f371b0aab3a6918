namespace Atrium.Modules.PersoDruSettings.Config;

/// <summary>
/// The PersoDru settings feature's configuration of the licence.
/// </summary>
public interface IPersoDruEinstellungenFeatureConfig
{
}
