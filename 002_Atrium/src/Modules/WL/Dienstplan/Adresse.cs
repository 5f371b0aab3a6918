/*
 * Stores an address with place, street and postcode, serialized with MessagePack under fixed
 * integer keys 1 to 3.
 */
using MessagePack;

namespace Atrium.Modules.WL.Dienstplan;

[MessagePackObject]
public sealed class Adresse
{
    [Key(1)]
    public string Ort { get; set; }

    [Key(2)]
    public string Strasse { get; set; }

    [Key(3)]
    public string Plz { get; set; }
}
