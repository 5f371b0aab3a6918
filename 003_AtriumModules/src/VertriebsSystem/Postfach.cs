/*
 * Holds a Postfach address as four settable members, with display-length limits on the three
 * strings. ToString joins the filled parts into one line. Clone builds a new instance. Equals,
 * GetHashCode and both operators all compare the same four members, so two instances with equal
 * content count as equal, and they hash equally in dictionaries and sets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Eos;
using Eos.Domain.Annotations;

namespace Atrium.Modules.VertriebsSystem;

public sealed class Postfach : ICloneable<Postfach>, IEquatable<Postfach>
{
    [global::Eos.Domain.Annotations.LocalizedStringLength(10)]
    public string Nummer { get; set; }

    public Land Land { get; set; }

    [global::Eos.Domain.Annotations.LocalizedStringLength(10)]
    public string Postleitzahl { get; set; }

    [global::Eos.Domain.Annotations.LocalizedStringLength(50)]
    public string Ort { get; set; }

    /// <summary>
    /// Nummer is always appended first, and each later part gets a leading space only when it is
    /// present. For example, Nummer "12", Postleitzahl "70173", Ort empty and Land null give "12
    /// 70173".
    /// </summary>
    public override string ToString()
    {
        var b = new StringBuilder();
        b.Append(Nummer);

        if (!string.IsNullOrEmpty(Postleitzahl))
        {
            b.Append(' ');
            b.Append(Postleitzahl);
        }

        if (!string.IsNullOrEmpty(Ort))
        {
            b.Append(' ');
            b.Append(Ort);
        }

        if (Land != null)
        {
            b.Append(' ');
            b.Append(Land.Description);
        }

        return b.ToString();
    }

    /// <summary>
    /// Land is replaced by the result of its own Clone when set, and stays null otherwise; the
    /// three strings are assigned directly.
    /// </summary>
    public Postfach Clone()
    {
        return new Postfach
        {
            Nummer = Nummer,
            Land = Land?.Clone(),
            Postleitzahl = Postleitzahl,
            Ort = Ort
        };
    }

    object ICloneable.Clone() => Clone();

    public override bool Equals(object obj)
    {
        return Equals(obj as Postfach);
    }

    public bool Equals(Postfach other)
    {
        // String members compare with == (ordinal, case-sensitive), so two null values match each
        // other but a null never matches an empty string; Land uses its default equality comparer.
        return other != null &&
               Nummer == other.Nummer &&
               EqualityComparer<Land>.Default.Equals(Land, other.Land) &&
               Postleitzahl == other.Postleitzahl &&
               Ort == other.Ort;
    }

    /// <summary>
    /// Mixes the same four members that Equals compares, each through a null-tolerant comparer, so
    /// equal instances always produce equal hashes.
    /// </summary>
    public override int GetHashCode()
    {
        var hashCode = 254147053;
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Nummer);
        hashCode = hashCode * -1521134295 + EqualityComparer<Land>.Default.GetHashCode(Land);
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Postleitzahl);
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Ort);
        return hashCode;
    }

    /// <summary>
    /// Going through EqualityComparer.Default lets two nulls compare equal, and a null against a
    /// non-null compare unequal, without throwing.
    /// </summary>
    public static bool operator ==(Postfach left, Postfach right)
    {
        return EqualityComparer<Postfach>.Default.Equals(left, right);
    }

    public static bool operator !=(Postfach left, Postfach right)
    {
        return !(left == right);
    }
}
