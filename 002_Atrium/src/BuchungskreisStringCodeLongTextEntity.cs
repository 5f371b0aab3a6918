using System;
using System.ComponentModel.DataAnnotations;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium
{
    /// <summary>
    /// Entity identified by the pair of booking circle id and code. The code is compared
    /// case-insensitively, so "ab" and "AB" in the same booking circle are equal.
    /// </summary>
    [MessagePackObject]
    public abstract class BuchungskreisStringCodeLongTextEntity : StringCodeLongTextEntity
    {
        #region Properties

        /// <summary>
        /// Id des Buchungskreises.
        /// </summary>
        [Key(200)]
        [Display(Name = "Buchungskreis Id")]
        public int BuchungsKreisId { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Bestimmt, ob der übergebene Parameter Wert dem aktuellen Wert entspricht.
        /// </summary>
        /// <param name="other">Ein Objekt, das mit der aktuellen Instanz verglichen werden soll.</param>
        /// <returns><b>True</b> wenn beide Instanzen gleich sind, ansonsten <b>False</b>.</returns>
        public bool Equals(BuchungskreisStringCodeLongTextEntity other)
        {
            // Unlike the inherited comparison, the same code in a different booking circle does
            // not count as equal.
            return other != null && BuchungsKreisId == other.BuchungsKreisId &&
                   string.Equals(Code, other.Code, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Bestimmt, ob der übergebene Parameter Wert dem aktuellen Wert entspricht.
        /// </summary>
        /// <param name="obj">Ein Objekt, das mit der aktuellen Instanz verglichen werden soll.</param>
        /// <returns><b>True</b> wenn beide Instanzen gleich sind, ansonsten <b>False</b>.</returns>
        public override bool Equals(object obj)
        {
            return Equals(obj as BuchungskreisStringCodeLongTextEntity);
        }

        /// <summary>
        /// Ruft einen Hashcode für diese Instanz ab.
        /// </summary>
        /// <returns>Einen Hashcode für diese Instanz.</returns>
        public override int GetHashCode()
        {
            // The hash uses the same case-insensitive code comparison as Equals, so equal
            // instances get equal hashes. A null code contributes 0.
            return (Code?.GetHashCode(StringComparison.OrdinalIgnoreCase) ?? 0) ^ BuchungsKreisId.GetHashCode();
        }

        #endregion Methods
    }
}
