/*
 * Represents one posting-symbol choice for a Mandant, with value equality over MandantId and
 * KontierungsSymbol. Equals(object), the typed Equals, GetHashCode and both operators all rest on
 * these two fields, and ToString shows only the symbol.
 */
using System;
using System.Collections.Generic;

namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Selektierungstyp für Kontierungssymbole
    /// </summary>
    public sealed class BhKontierungsSymbolSelection : DbEntity, IEquatable<BhKontierungsSymbolSelection?>
    {
        /// <summary>
        /// MandantId
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Kontierungssymbol
        /// </summary>
        public string KontierungsSymbol { get; set; }

        /// <inheritdoc />
        public sealed override bool Equals(object? obj)
        {
            // The as cast yields null for a null argument or any other type, so the typed Equals
            // then returns false.
            return Equals(obj as BhKontierungsSymbolSelection);
        }

        /// <inheritdoc />
        public bool Equals(BhKontierungsSymbolSelection? other)
        {
            // The symbol is compared with string ==, which is ordinal and case-sensitive, so "ab"
            // and "AB" differ; two null symbols count as equal.
            return other is not null &&
                   MandantId == other.MandantId &&
                   KontierungsSymbol == other.KontierungsSymbol;
        }

        /// <inheritdoc />
        public sealed override int GetHashCode()
        {
            // Hashes the same two fields that Equals compares, so equal selections get equal
            // hashes; a field added to Equals must be added here too.
            var hashCode = 1730486749;
            hashCode = hashCode * -1521134295 + MandantId.GetHashCode();
            // The default string comparer returns 0 for a null symbol instead of throwing.
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(KontierungsSymbol);
            return hashCode;
        }

        /// <inheritdoc />
        public sealed override string ToString()
        {
            // Returns null when no symbol is set.
            return KontierungsSymbol;
        }

        /// <summary>
        /// Operator == überschreiben
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator ==(BhKontierungsSymbolSelection? left, BhKontierungsSymbolSelection? right)
        {
            // The default comparer returns true when both sides are null and false when only one
            // is, and otherwise calls the typed Equals.
            return EqualityComparer<BhKontierungsSymbolSelection>.Default.Equals(left, right);
        }

        /// <summary>
        /// Operator != überschreiben
        /// </summary>
        /// <param name="left"></param>
        /// <param name="right"></param>
        /// <returns></returns>
        public static bool operator !=(BhKontierungsSymbolSelection? left, BhKontierungsSymbolSelection? right)
        {
            return !(left == right);
        }
    }
}
