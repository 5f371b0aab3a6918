/*
 * Holds one entered value of a dynamic activity, with its task, type, subtype and ids. DeepClone
 * copies all six properties; they are strings or an int, so the copy shares nothing mutable.
 */
using Eos;
using MessagePack;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class DynamischeTaetigkeitValue
{
    public string TaetigkeitId { get; set; }

    public string Aufgabe { get; set; }

    public int Typ { get; set; }

    public string SubTyp { get; set; }

    public string Wert { get; set; }

    public string DynamicActivityId { get; set; }

    public DynamischeTaetigkeitValue DeepClone() => new ()
    {
      Aufgabe = Aufgabe,
      Typ = Typ,
      SubTyp = SubTyp,
      Wert = Wert,
      TaetigkeitId = TaetigkeitId,
      DynamicActivityId = DynamicActivityId
    };
}
