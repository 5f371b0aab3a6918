/*
 * Pairs a user group with a full permission list and an optional parent pair, and defines value
 * equality and deep copying for that combination. Equality uses the group's own Equals, then
 * compares the permission lists element by element, in order, through a private comparer; the
 * Parent link takes no part. DeepClone copies the group, each permission and the parent chain
 * recursively.
 */
using Atrium.AccessControl;
using Eos;
using Eos.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Atrium.Modules.AccessControl;

/// <summary>
/// Eine BenutzerGruppe mit zugehörigen Berechtigungen.
/// </summary>
public sealed class BenutzerGruppeWithBerechtigungen : ICloner<BenutzerGruppeWithBerechtigungen>, IEquatable<BenutzerGruppeWithBerechtigungen>
{
    /// <summary>
    /// Die UserGroup.
    /// </summary>
    public BenutzerGruppe? Gruppe { get; set; }
    /// <summary>
    /// Die komplette Liste der Berechtigungen, von der nur ein Teil der Gruppe zugeordnet ist.
    /// </summary>
    public List<Berechtigung> Berechtigungen { get; set; }
    /// <summary>
    /// Verweis auf die <see cref="BenutzerGruppeWithBerechtigungen"/> dieser Gruppe.
    /// </summary>
    public BenutzerGruppeWithBerechtigungen? Parent { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="BenutzerGruppeWithBerechtigungen"/> class.
    /// </summary>
    public BenutzerGruppeWithBerechtigungen()
    {
        // Starts with an empty list so that a new instance can be compared or cloned without a
        // null check.
        Berechtigungen = new List<Berechtigung>();
    }

    /// <inheritdoc />
    public bool Equals(BenutzerGruppeWithBerechtigungen? other)
    {
        if (other == null)
            return false;

        bool areGruppeEqual;

        if (Gruppe != null && other.Gruppe != null)
        {
            areGruppeEqual = Gruppe.Equals(other.Gruppe);
        }
        else
        {
            // Both groups null counts as equal; exactly one null counts as unequal.
            areGruppeEqual = Gruppe == null && other.Gruppe == null;
        }

        Assert.NotNull(Berechtigungen, nameof(Berechtigungen));
        Assert.NotNull(other.Berechtigungen, nameof(other.Berechtigungen));
        // Order-sensitive: lists holding permissions with Ids [1, 2] and [2, 1] compare unequal,
        // and lists of different length never match.
        return areGruppeEqual && Berechtigungen.SequenceEqual(other.Berechtigungen, new BerechtigungenEqualityComparer());
    }

    /// <inheritdoc />
    public BenutzerGruppeWithBerechtigungen DeepClone() =>
        new()
        {
            Berechtigungen = Berechtigungen.ConvertAll(b => b.DeepClone()),
            Gruppe = Gruppe?.DeepClone(),
            Parent = Parent?.DeepClone()
        };

    /// <summary>
    /// Treats two permissions as equal when Id, Token, AnzeigeName, Beschreibung, Aktiv, ParentId,
    /// Level and UIGroup all match; other fields are ignored.
    /// </summary>
    private sealed class BerechtigungenEqualityComparer : IEqualityComparer<Berechtigung>
    {
        public bool Equals(Berechtigung? x, Berechtigung? y)
        {
            if (x == null && y == null)
            {
                return true;
            }

            if (x == null || y == null)
            {
                return false;
            }

            // The string fields are compared with ==, which is ordinal and case-sensitive.
            return x.Id == y.Id &&
                x.Token == y.Token &&
                x.AnzeigeName == y.AnzeigeName &&
                x.Beschreibung == y.Beschreibung &&
                x.Aktiv == y.Aktiv &&
                x.ParentId == y.ParentId &&
                x.Level == y.Level &&
                x.UIGroup == y.UIGroup;
        }

        public int GetHashCode(Berechtigung? obj)
        {
            if (obj == null)
            {
                return 0;
            }

            Assert.NotNull(obj, nameof(obj));
            // Overflow from the multiply-and-add steps wraps around instead of throwing.
            unchecked
            {
                var hashCode = 17;
                hashCode = hashCode * 31 + obj.Id.GetHashCode();
                // The string hashes use ordinal comparison so that they agree with the == checks
                // in Equals.
                hashCode = hashCode * 31 + obj.Token.GetHashCode(StringComparison.Ordinal);
                hashCode = hashCode * 31 + obj.AnzeigeName.GetHashCode(StringComparison.Ordinal);
                hashCode = hashCode * 31 + obj.Beschreibung.GetHashCode(StringComparison.Ordinal);
                hashCode = hashCode * 31 + obj.Aktiv.GetHashCode();
                hashCode = hashCode * 31 + obj.ParentId.GetHashCode();
                hashCode = hashCode * 31 + obj.Level.GetHashCode();
                hashCode = hashCode * 31 + obj.UIGroup.GetHashCode(StringComparison.Ordinal);

                return hashCode;
            }
        }
    }
}
