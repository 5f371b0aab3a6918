/*
 * Base type for master data that pairs a code with a description, serialized by MessagePack under
 * keys 0 and 1. Equality and hashing look only at Code, so entities with the same code but
 * different descriptions count as equal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium
{
    /// <summary>
    /// Basisklasse für Stammdaten.
    /// </summary>
    /// <typeparam name="TCode">Typ des Codes.</typeparam>
    [MessagePackObject]
    public class CodeLongTextEntity<TCode> : IEquatable<CodeLongTextEntity<TCode>>
    {
        #region Properties

        /// <summary>
        /// Code.
        /// </summary>
        [Key(0)]
        public TCode Code { get; set; }

        /// <summary>
        /// Beschreibung.
        /// </summary>
        [Key(1)]
        [Display(Name = "Beschreibung")]
        public string Description { get; set; }

        #endregion Properties

        /// <summary>
        /// Formatiert ein CodeLongTextEntity Objekt auf einen String.
        /// </summary>
        /// <returns>Formatierte Zeichenkette.</returns>
        public override string ToString()
        {
            // A null Description yields an empty string even when Code is set; Code 5 with
            // Description "Euro" gives "5 - Euro".
            return Description == null ? string.Empty : $"{Code} - {Description}";
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // The as cast turns objects of other types into null, which the typed overload
            // rejects.
            return Equals(obj as CodeLongTextEntity<TCode>);
        }

        /// <inheritdoc />
        public bool Equals(CodeLongTextEntity<TCode> other)
        {
            // Two null codes are equal; a null and a non-null code are not.
            return other is not null &&
                   ((Code != null && other.Code != null && Code.Equals(other.Code)) ||
                    Code == null && other.Code == null);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // A null code hashes to 0.
            return Code != null ? Code.GetHashCode() : 0;
        }
    }
}
