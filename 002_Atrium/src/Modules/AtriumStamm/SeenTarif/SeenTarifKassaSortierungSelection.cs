using System;
using System.Diagnostics.CodeAnalysis;
using Atrium.Infrastructure.Database;
using Newtonsoft.Json;

namespace Atrium.Modules.AtriumStamm.SeenTarif;

/// <inheritdoc />
[Serializable]
[SuppressMessage("Performance", "CA1819:Eigenschaften dürfen keine Arrays zurückgeben")]
public sealed class SeenTarifKassaSortierungSelection : CodeLongTextEntity<int>
{
}
