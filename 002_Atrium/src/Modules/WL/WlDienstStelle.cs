/*
 * Dienststelle entity with an id, a label and a creation date. It is serialized with MessagePack
 * under fixed integer keys and supports copying, value equality and hashing. Equals and
 * GetHashCode use the same three fields and both treat the label ignoring case, so equal instances
 * hash alike.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Eos;
using Eos.Domain;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Eine Dienststelle
    /// </summary>
    [MessagePackObject]
    public sealed class WlDienstStelle : DbEntity, IIdentifyable<int>, IEquatable<WlDienstStelle>, ICloner<WlDienstStelle>
    {
        /// <summary>
        /// AutoGenerateField = false keeps Id, and ErzeugungsDatum below, out of automatically
        /// generated UI fields. Bezeichnung stays visible.
        /// </summary>
        [Display(AutoGenerateField = false)]
        [Key(500)]
        public int Id { get; set; }

        [Display]
        [Key(501)]
        public string Bezeichnung { get; set; }

        [Display(AutoGenerateField = false)]
        [Key(502)]
        public DateTime ErzeugungsDatum { get; set; }

        /// <inheritdoc cref="ICloner.DeepClone()" />
        public WlDienstStelle DeepClone()
        {
            // All three members are value types or strings, so the copy shares nothing mutable
            // with the original.
            return new WlDienstStelle
            {
                Bezeichnung = Bezeichnung,
                ErzeugungsDatum = ErzeugungsDatum,
                Id = Id
            };
        }

        #region Equality

        /// <inheritdoc ces="IEquatable{T}" />
        public bool Equals(WlDienstStelle other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;

            return Id == other.Id &&
                   string.Equals(Bezeichnung, other.Bezeichnung, StringComparison.OrdinalIgnoreCase) &&
                   ErzeugungsDatum.Equals(other.ErzeugungsDatum);
        }

        /// <inheritdoc ces="System.Object" />
        public override bool Equals(object obj)
        {
            return Equals(obj as WlDienstStelle);
        }

        /// <inheritdoc ces="System.Object" />
        public override int GetHashCode()
        {
            // Unchecked lets the multiply-add wrap on overflow instead of throwing, even when the
            // build enables overflow checking.
            unchecked
            {
                int result = 17; // Prime nummber
                // Each step multiplies by 23 and adds the next field's hash. Since an int's hash
                // is its value, Id 5 gives 17 * 23 + 5 = 396 at this point.
                result = result * 23 + Id.GetHashCode();
                // Case-insensitive hashing matches the case-insensitive label comparison in
                // Equals, and a null label contributes 0.
                result = result * 23 + (Bezeichnung != null ? Bezeichnung.GetHashCode(StringComparison.OrdinalIgnoreCase) : 0);
                result = result * 23 + ErzeugungsDatum.GetHashCode();

                return result;
            }
        }

        /// <inheritdoc ces="System.Object" />
        public override string ToString()
        {
            // Returns null when no Bezeichnung is set.
            return Bezeichnung;
        }

        #endregion
    }
}
