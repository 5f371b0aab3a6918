/*
 * Holds a value and text pair for status selection lists, serialized with MessagePack keys 0 and
 * 1.
 */
using MessagePack;

namespace Atrium.Modules.Tarif;

[MessagePackObject(false)]
public sealed class StatusArtSelection
{
    [Key(0)]
    public int Value { get; set; }
    
    [Key(1)]
    public string Text { get; set; }
    
    
    /// <summary>
    /// Returns null when Text was never set.
    /// </summary>
    public override string ToString()
    {
        return Text;
    }
}
