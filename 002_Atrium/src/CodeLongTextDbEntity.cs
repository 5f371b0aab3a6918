using System;
using System.ComponentModel.DataAnnotations;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium
{
    /// <summary>
    /// Basisklasse für Stammdaten Entities.
    /// </summary>
    /// <typeparam name="TCode">Typ des Codes.</typeparam>
    [MessagePackObject]
    public abstract class CodeLongTextDbEntity<TCode> : DbEntity, IEquatable<CodeLongTextDbEntity<TCode>>
    {
        #region Properties

        /// <summary>
        /// Code.
        /// </summary>
        [Key(100)]
        public TCode Code { get; set; }

        /// <summary>
        /// Kurztext.
        /// </summary>
        [Key(101)]
        [Display(Name = "Beschreibung")]
        public string Description { get; set; }

        #endregion Properties

        /// <summary>
        /// Formatiert einen DbEntity mit den einzelnen Werten auf einen String.
        /// </summary>
        /// <returns>Die Formatierte Zeichenkette.</returns>
        public override string ToString()
        {
            // Without a description the text is empty even when a code is set. For example, code 5
            // with no description gives "".
            return Description == null ? string.Empty : (Code + " - " + Description);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return Equals(obj as CodeLongTextDbEntity<TCode>);
        }

        /// <inheritdoc />
        public bool Equals(CodeLongTextDbEntity<TCode> other)
        {
            // Identity is the code only. Description, RV and DbOperation are ignored, and two null
            // codes count as equal.
            return other is not null &&
                   ((Code != null && other.Code != null && Code.Equals(other.Code)) ||
                    ((Code == null && other.Code == null)));
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash follows Equals: it is based on the code alone and is 0 for a null code.
            return Code != null ? Code.GetHashCode() : 0;
        }
    }
}
