/*
 * Defines a kind of reference number for one MandantId. It holds an id, a description and the
 * allowed minimum and maximum length, and its validation attributes bound each field. MessagePack
 * keys 0–4 map the five members in order. Clone, Equals and GetHashCode each cover the same five
 * members, so a clone always equals its source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Eos;
using Eos.Domain.Annotations;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem;

[MessagePackObject]
public sealed class ReferenzNummerArt : ICloneable<ReferenzNummerArt>, IEquatable<ReferenzNummerArt>
{
    [Key(0)]
    public int MandantId { get; set; }

    /// <summary>
    /// Required, and 1 to 4 characters long.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(4, MinimumLength = 1)]
    [Display(Name = "ReferenzNummerArt Id")]
    [Key(1)]
    public string ReferenzNummerArt_Id { get; set; }

    /// <summary>
    /// Required, and 1 to 50 characters long.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(50, MinimumLength = 1)]
    [Display(Name = "Beschreibung")]
    [Key(2)]
    public string Beschreibung { get; set; }

    /// <summary>
    /// Both length bounds are checked individually against 0–100 inclusive; no attribute here ties
    /// MinimaleLaenge to MaximaleLaenge.
    /// </summary>
    [LocalizedRequired]
    [LocalizedRange(0, 100)]
    [Display(Name = "Minimale Länge")]
    [Key(3)]
    public int MinimaleLaenge { get; set; }

    [LocalizedRequired]
    [LocalizedRange(0, 100)]
    [Display(Name = "Maximale Länge")]
    [Key(4)]
    public int MaximaleLaenge { get; set; }

    public ReferenzNummerArt Clone() =>
        new()
        {
            MandantId = MandantId,
            ReferenzNummerArt_Id = ReferenzNummerArt_Id,
            Beschreibung = Beschreibung,
            MinimaleLaenge = MinimaleLaenge,
            MaximaleLaenge = MaximaleLaenge
        };

    object ICloneable.Clone() => Clone();

    /// <summary>
    /// With Id "R1" and Beschreibung "Bar" this gives "R1 Bar"; a null Beschreibung gives "R1 "
    /// with a trailing space.
    /// </summary>
    public override string ToString() => $"{ReferenzNummerArt_Id} {Beschreibung}";

    public override bool Equals(object obj)
    {
        return Equals(obj as ReferenzNummerArt);
    }

    /// <summary>
    /// The strings compare ordinally and case-sensitively, so "r1" and "R1" are different ids.
    /// </summary>
    public bool Equals(ReferenzNummerArt other)
    {
        return other != null &&
               MandantId == other.MandantId &&
               ReferenzNummerArt_Id == other.ReferenzNummerArt_Id &&
               Beschreibung == other.Beschreibung &&
               MinimaleLaenge == other.MinimaleLaenge &&
               MaximaleLaenge == other.MaximaleLaenge;
    }

    /// <summary>
    /// Mixes the same five members that Equals compares, and nulls hash without throwing.
    /// </summary>
    public override int GetHashCode()
    {
        var hashCode = 42277347;
        hashCode = hashCode * -1521134295 + EqualityComparer<int>.Default.GetHashCode(MandantId);
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(ReferenzNummerArt_Id);
        hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Beschreibung);
        hashCode = hashCode * -1521134295 + EqualityComparer<int>.Default.GetHashCode(MinimaleLaenge);
        hashCode = hashCode * -1521134295 + EqualityComparer<int>.Default.GetHashCode(MaximaleLaenge);
        return hashCode;
    }

    /// <summary>
    /// Two nulls compare equal; one null against an instance compares unequal.
    /// </summary>
    public static bool operator ==(ReferenzNummerArt left, ReferenzNummerArt right)
    {
        return EqualityComparer<ReferenzNummerArt>.Default.Equals(left, right);
    }

    public static bool operator !=(ReferenzNummerArt left, ReferenzNummerArt right)
    {
        return !(left == right);
    }
}
