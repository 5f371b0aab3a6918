/*
 * Serializable code-and-text entry with a nullable month count, offering a Sofort preset, a
 * member-wise copy and an equality that adds the month count to the base comparison.
 */
using System.ComponentModel.DataAnnotations;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class ZahlungsAbstand : StringCodeLongTextEntity, ICloneable<ZahlungsAbstand>, IEquatable<ZahlungsAbstand>
{
    [Key(100)]
    [Display(Name = "Anzahl Monate", Description = "Die Anzahl der Monate zwischen zwei Zahlungen.")]
    public int? AnzahlMonate { get; set; }

    /// <summary>
    /// Builds a new instance on every access, so a caller that changes it cannot affect the preset
    /// seen elsewhere.
    /// </summary>
    public static ZahlungsAbstand Sofort => new ZahlungsAbstand { AnzahlMonate = 0, Code = "0", Description = "sofort" };

    public ZahlungsAbstand Clone()
    {
        return new ZahlungsAbstand
        {
            Code = Code,
            Description = Description,
            AnzahlMonate = AnzahlMonate
        };
    }

    object ICloneable.Clone()
    {
        return Clone();
    }

    public override bool Equals(object obj)
    {
        return Equals(obj as ZahlungsAbstand);
    }

    public bool Equals(ZahlungsAbstand other)
    {
        // Nullable comparison: null equals null, but null and 0 differ.
        return other != null &&
            base.Equals(other) &&
            AnzahlMonate == other.AnzahlMonate;
    }

    public override int GetHashCode()
    {
        var hashCode = 1903459511;
        hashCode = hashCode * -1521134295 + base.GetHashCode();
        // A null month count hashes to 0, the same as 0; that only causes a collision, never a
        // clash with Equals.
        hashCode = hashCode * -1521134295 + AnzahlMonate.GetHashCode();

        return hashCode;
    }
}
