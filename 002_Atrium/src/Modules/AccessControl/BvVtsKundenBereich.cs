using Eos;
using Eos.Domain.Annotations;

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Einen Kundenbereich der im RestClient verfügbar ist.
/// </summary>
public sealed class BvVtsKundenBereich : DbEntity, ICloner<BvVtsKundenBereich>, IEquatable<BvVtsKundenBereich>
{
    /// <summary>
    /// Id des Mandanten.
    /// </summary>
    public int MandantId { get; set; }

    /// <summary>
    /// Die Bereichs-Id des Kundenbereichs.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(10, MinimumLength = 1)]
    [Display(Name = "ID")]
    public string? BereichId { get; set; }

    /// <summary>
    /// Die Sortierreihenfolge des Kundenbereichs.
    /// </summary>
    [LocalizedRequired]
    [Display(Name = "Sortierung")]
    [LocalizedRange(0, 999999)]
    public int SortOrder { get; set; }

    /// <summary>
    /// Die Bezeichnung des Kundenbereichs.
    /// </summary>
    [LocalizedRequired]
    [LocalizedStringLength(250, MinimumLength = 2)]
    [Display(Name = "Bezeichnung")]
    public string? Bezeichnung { get; set; }

    /// <summary>
    /// zugeordneter Vertriebsbereich.
    /// </summary>
    public string? VertriebsBereich { get; set; }

    /// <inheritdoc />
    public override string ToString()
    {
        // Only BereichId and MandantId are shown, enough to identify the area in log output.
        return $"{GetType().Name}; BereichId={BereichId}; MandantId={MandantId};";
    }

    /// <inheritdoc />
    public BvVtsKundenBereich DeepClone() => new()
    {
        BereichId = BereichId,
        Bezeichnung = Bezeichnung,
        MandantId = MandantId,
        DbOperation = DbOperation,
        SortOrder = SortOrder,
        VertriebsBereich = VertriebsBereich,
        RV = RV
    };

    /// <inheritdoc />
    public override bool Equals(object? obj)
    {
        // SortOrder, RV and DbOperation are left out, so areas that differ only in their sort
        // order compare equal.
        return obj is BvVtsKundenBereich bereich &&
               string.Equals(BereichId, bereich.BereichId, StringComparison.Ordinal) &&
               MandantId == bereich.MandantId &&
               string.Equals(Bezeichnung, bereich.Bezeichnung, StringComparison.Ordinal) &&
               string.Equals(VertriebsBereich, bereich.VertriebsBereich, StringComparison.Ordinal);
    }

    /// <inheritdoc />
    public bool Equals(BvVtsKundenBereich? other)
    {
        return Equals((object?)other);
    }

    /// <inheritdoc />
    public override int GetHashCode()
    {
        // Uses the same four fields as Equals, so equal instances always get equal hashes.
        return HashCode.Combine(BereichId, MandantId, Bezeichnung, VertriebsBereich);
    }

    /// <summary>
    /// Compares the equality of two instances of <see cref="BvVtsKundenBereich"/>.
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <returns>true if equal; otherwise, false.</returns>
    public static bool operator ==(BvVtsKundenBereich? left, BvVtsKundenBereich? right)
    {
        return EqualityComparer<BvVtsKundenBereich>.Default.Equals(left, right);
    }

    /// <summary>
    /// Compares the unequality of two instances of <see cref="BvVtsKundenBereich"/>.
    /// </summary>
    /// <param name="left"></param>
    /// <param name="right"></param>
    /// <returns>true if unequal; otherwise, false.</returns>
    public static bool operator !=(BvVtsKundenBereich? left, BvVtsKundenBereich? right)
    {
        return !(left == right);
    }
}
