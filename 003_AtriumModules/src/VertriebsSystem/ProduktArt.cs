/*
 * A code/text entity that carries a byte range, KodeAb to KodeBis. It is compared by value over
 * Code, Description and both range bounds. DeepClone rebuilds an instance from exactly these four
 * members.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class ProduktArt : CodeLongTextDbEntity<int>, IEquatable<ProduktArt>, Eos.ICloner<ProduktArt>
{
    [Key(200)]
    public byte KodeAb { get; set; }

    [Key(201)]
    public byte KodeBis { get; set; }

    public ProduktArt DeepClone() =>
        new()
        {
            Code = Code,
            Description = Description,
            KodeAb = KodeAb,
            KodeBis = KodeBis
        };

    public override bool Equals(object obj)
    {
        return Equals(obj as ProduktArt);
    }

    /// <summary>
    /// Strings compare ordinally with ==, so a difference only in letter case makes two instances
    /// unequal.
    /// </summary>
    public bool Equals(ProduktArt other)
    {
        return other != null &&
               Code == other.Code &&
               Description == other.Description &&
               KodeAb == other.KodeAb &&
               KodeBis == other.KodeBis;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(base.GetHashCode(), Code, Description, KodeAb, KodeBis);
    }

    /// <summary>
    /// Null-tolerant: two nulls compare equal.
    /// </summary>
    public static bool operator ==(ProduktArt left, ProduktArt right)
    {
        return EqualityComparer<ProduktArt>.Default.Equals(left, right);
    }

    public static bool operator !=(ProduktArt left, ProduktArt right)
    {
        return !(left == right);
    }
}
