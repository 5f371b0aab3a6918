/*
 * Models one permission as a node in a tree, with the parent link held as ParentId and the child
 * nodes held directly in Children. DeepClone copies a node and, recursively through the same
 * method, every node below it into fresh lists. Equality compares the scalar fields and then the
 * child lists in both directions, recursing through Equals at every level, and the == and !=
 * operators route through that same Equals.
 */
using System;
using System.Collections.Generic;

namespace Atrium.AccessControl
{
    public sealed class Berechtigung : Eos.ICloner<Berechtigung>, IEquatable<Berechtigung>
    {
        public int Id { get; set; }
        public string Token { get; set; }
        public string AnzeigeName { get; set; }
        public string Beschreibung { get; set; }
        public bool Aktiv { get; set; }
        public int? ParentId { get; set; }
        public int Level { get; set; }
        public bool MobilesTerminalLogin { get; set; }
        public string UIGroup { get; set; }

        public List<Berechtigung> Children { get; set; }

        public Berechtigung()
        {
            // Starts with an empty list so a new node can be cloned, compared and filled without a
            // null check.
            Children = new List<Berechtigung>();
        }

        public Berechtigung DeepClone()
        {
            // Strings are immutable, so sharing the references is enough; only the Children list
            // and its nodes are rebuilt, so changes to the clone's tree leave the source tree
            // untouched.
            var newObj = new Berechtigung
            {
                Id = Id,
                Token = Token,
                AnzeigeName = AnzeigeName,
                Beschreibung = Beschreibung,
                Aktiv = Aktiv,
                ParentId = ParentId,
                Level = Level,
                UIGroup = UIGroup,
                MobilesTerminalLogin = MobilesTerminalLogin,
                Children = new List<Berechtigung>(Children.Select(c => c.DeepClone()))
            };
            return newObj;
        }


        public override bool Equals(object obj)
        {
            return Equals(obj as Berechtigung);
        }

        public bool Equals(Berechtigung other)
        {
            if(other == null)
                return false;
            // Strings compare ordinally, so case and culture differences count as unequal; two
            // null strings compare as equal.
            bool equal = other != null && Id == other.Id &&
                    string.Equals(Token, other.Token, StringComparison.Ordinal) &&
                    string.Equals(AnzeigeName, other.AnzeigeName, StringComparison.Ordinal) &&
                    string.Equals(Beschreibung, other.Beschreibung, StringComparison.Ordinal) &&
                    Aktiv == other.Aktiv &&
                    ParentId == other.ParentId &&
                    MobilesTerminalLogin == other.MobilesTerminalLogin &&
                    Level == other.Level;
            var childrenEqual = true;
            if (equal)
            {
                if (Children != null && other.Children != null)
                {
                    // Each child on either side has to match some child on the other side.
                    foreach (var child in Children)
                    {
                        // Matching is by existence, not by count: children [A, A] against [A] pass
                        // both loops and compare equal.
                        if (!other.Children.Any(oc => child.Equals(oc)))
                            childrenEqual = false;
                    }
                    foreach (var otherChild in other.Children)
                    {
                        if (!Children.Any(c => otherChild.Equals(c)))
                            childrenEqual = false;
                    }
                }
                else
                {
                    // Reached when at least one list is null: both null counts as equal, exactly
                    // one null as unequal.
                    childrenEqual = Children == null && other.Children == null;
                }
            }

            return equal && childrenEqual;
        }

        public override int GetHashCode()
        {
            HashCode hash = new HashCode();
            hash.Add(Id);
            hash.Add(Token);
            hash.Add(AnzeigeName);
            hash.Add(Beschreibung);
            hash.Add(Aktiv);
            hash.Add(ParentId);
            hash.Add(Level);
            hash.Add(MobilesTerminalLogin);
            hash.Add(UIGroup);
            // Adds only whether the child list is null, empty or filled, which equal trees share.
            hash.Add(Children == null ? -1 : Children.Count == 0 ? 0 : 1);
            return hash.ToHashCode();
        }

        public static bool operator ==(Berechtigung berechtigung1, Berechtigung berechtigung2)
        {
            // The default comparer returns true for two nulls and false when only one side is
            // null, otherwise it calls Equals(Berechtigung).
            return EqualityComparer<Berechtigung>.Default.Equals(berechtigung1, berechtigung2);
        }

        public static bool operator !=(Berechtigung berechtigung1, Berechtigung berechtigung2)
        {
            return !(berechtigung1 == berechtigung2);
        }
    }
}
