/*
 * Links a line variant to a day type within a version.
 */
using Eos.Domain;

namespace Atrium.Modules.Tarif;

public sealed class LinvarTgart: DbEntity<int>
{
    public int LinienvarianteId { get; set; }
	
    public int TagesartId { get; set; }
	
    public int VersionId { get; set; }

    public string TagesartBez { get; set; }
}
