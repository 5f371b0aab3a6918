/*
 * Adds EingabeStammId to WlAufgabeWert. DeepClone copies that id together with the inherited field
 * id, subtype and value.
 */
using System.Diagnostics.CodeAnalysis;

using Atrium.Modules.WL.Taetigkeiten;

using Eos;

namespace Atrium.Modules.WL.Dienstplan;

public class DynamischeTaetigkeitDefaultValue : WlAufgabeWert, ICloner<DynamischeTaetigkeitDefaultValue>
{
  public int EingabeStammId { get; set; }

  public DynamischeTaetigkeitDefaultValue DeepClone() =>
    new()
    {
      EingabeFeldId = EingabeFeldId,
      EingabeStammId = EingabeStammId,
      SubTyp = SubTyp,
      Wert = Wert
    };
}
