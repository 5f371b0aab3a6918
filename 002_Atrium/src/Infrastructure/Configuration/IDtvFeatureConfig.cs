/*
 * Read-only Dtv feature settings made of three boolean switches and three strings.
 */
namespace Atrium.Infrastructure.Configuration;

public interface IDtvFeatureConfig
{
    bool DtvIcaVerwenden { get; }

    string ProjektFileName { get; }

    bool SubDTVDatenMitExportieren { get; }

    string DienststellenNummer { get; }

    string Schalter { get; }

    bool UsePreFileNameNotification { get; }
}
