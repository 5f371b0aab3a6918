/*
 * DynamischeTaetigkeit subtype that adds only a DynamischeTaetigkeitId Guid.
 */
namespace Atrium.Modules.WL.Taetigkeiten;

public sealed class WlTaetigkeit : DynamischeTaetigkeit
{
    public Guid DynamischeTaetigkeitId { get; set; }
}
