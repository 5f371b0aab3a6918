/*
 * Holds a country with its name, id and sort position.
 */
using System.Diagnostics.CodeAnalysis;

using Eos;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class Land
{
    public string Bezeichnung { get; set; }

    public string LandId { get; set; }

    public int SortOrder { get; set; }
}
