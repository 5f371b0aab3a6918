/*
 * Lists the products added, deleted and changed in a version compared with an optional earlier
 * version. PriorVersionId is null when there is no earlier version.
 */
using System;
using MessagePack;

namespace Atrium.Modules.Tarif;

[MessagePackObject(false)]
public sealed class VersionDiff
{
    [Key(0)]
    public int VersionId { get; set; }

    [Key(1)]
    public int? PriorVersionId { get; set; }

    /// <summary>
    /// Each product array starts empty, so a newly built diff can be enumerated without a null
    /// check.
    /// </summary>
    [Key(2)]
    public ProduktVersionOverview[] NewProdukte { get; set; } = Array.Empty<ProduktVersionOverview>();

    [Key(3)]
    public ProduktVersionOverview[] DeletedProdukte { get; set; } = Array.Empty<ProduktVersionOverview>();
    
    [Key(4)]
    public ProduktVersionOverview[] ChangedProdukte { get; set; } = Array.Empty<ProduktVersionOverview>();
}
