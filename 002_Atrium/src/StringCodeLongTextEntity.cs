using System;
using System.Collections.Generic;
using MessagePack;

namespace Atrium
{
    /// <summary>
    /// Basisklasse für StringCodeLongText Entities.
    /// </summary>
    [MessagePackObject]
    public abstract class StringCodeLongTextEntity : CodeLongTextEntity<string>, IEquatable<StringCodeLongTextEntity>, IComparable, IComparable<StringCodeLongTextEntity>
    {
        #region Methods

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // An argument of any other type becomes null and is compared as a null entity.
            return CompareTo(obj as StringCodeLongTextEntity);
        }

        /// <inheritdoc />
        public int CompareTo(StringCodeLongTextEntity other)
        {
            // This comparison is ordinal and case-sensitive, while Equals ignores case: "a" and
            // "A" are equal, yet CompareTo returns nonzero. A null code sorts before any non-null
            // code.
            return string.CompareOrdinal(Code, other?.Code);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return Equals(obj as StringCodeLongTextEntity);
        }

        /// <inheritdoc />
        public bool Equals(StringCodeLongTextEntity other)
        {
            // Case-insensitive, replacing the case-sensitive code comparison of the generic base
            // class for string codes.
            return other is not null && string.Equals(Code, other.Code, StringComparison.OrdinalIgnoreCase);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses the same case-insensitive rule as Equals. A null code gives 0.
            return Code?.GetHashCode(StringComparison.OrdinalIgnoreCase) ?? 0;
        }

        /// <summary>
        /// Vergleicht zwei Instanzen auf Gleichheit.
        /// </summary>
        /// <param name="left">Differenzierstring1.</param>
        /// <param name="right">Differenzierstring2.</param>
        /// <returns>True wenn gleich, sonst false.</returns>        
        public static bool operator ==(StringCodeLongTextEntity left, StringCodeLongTextEntity right)
        {
            // Routed through EqualityComparer so null operands never call Equals on null. Two
            // nulls are equal.
            return EqualityComparer<StringCodeLongTextEntity>.Default.Equals(left, right);
        }

        /// <summary>
        /// Gegenteil von ==.
        /// </summary>
        /// <param name="left">Ausgangsstring.</param>
        /// <param name="right">Differenzierstring.</param>
        /// <returns>Gibt False nur zurück wenn der Code von left und right gleich sind, ansonsten True.</returns>
        public static bool operator !=(StringCodeLongTextEntity left, StringCodeLongTextEntity right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Formatiert ein StringCodeLongTextEntity Objekt auf einen String.
        /// </summary>
        /// <returns>Formatierte Zeichenkette.</returns>
        public override string ToString()
        {
            // When code and description match exactly (case-sensitive), the code appears only
            // once. "DE"/"DE" gives "DE", while "DE"/"Deutschland" gives "DE - Deutschland".
            return Description == null ? string.Empty : (Code == Description ? Code : (Code + " - " + Description));
        }

        #endregion Methods
    }
}
