/*
 * Bundles three master-data arrays of DienstArt, AuftragsArt and Qualifikation values for transfer
 * as one object.
 */
namespace Atrium.Desktop.Modules.DatenDrehscheibe
{
    public sealed class PerdisStammdaten
    {
        public Atrium.Modules.Perdis.DienstArt[] DienstArten { get; set; }
        public Atrium.Modules.Perdis.AuftragsArt[] AuftragsArten { get; set; }
        public Atrium.Modules.Perdis.Qualifikation[] Qualifikationen { get; set; }
    }
}
