using System;
using Eos;
using MessagePack;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Key values are part of the serialized format and must stay stable and unique within this
    /// type.
    /// </summary>
    [MessagePackObject(false)]
    public class WlLineType : ICloner<WlLineType>
    {
        #region Properties

        [Key(1111)]
        public int Id { get; set; }

        /// <summary>
        /// Gibt den Namen des Typs zurück
        /// </summary>
        [Key(1112)]
        public string Name { get; set; }

        /// <summary>
        /// Gibt einen Sortierwert zurück
        /// </summary>
        [Key(1113)]
        public string Rank { get; set; }

        /// <summary>
        /// Gibt Objekt-Object des AssignedIcons zurück
        /// </summary>
        [Key(1114)]
        public WlLineIcon Icon { get; set; }

        /// <summary>
        /// Gibt das Erstellungsdatum der LinienTyps zurück
        /// </summary>
        [Key(1115)]
        public DateTime? CreationDate { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc cref="ICloner.DeepClone()" />
        public WlLineType DeepClone()
        {
            // Icon is cloned rather than shared; a null Icon stays null in the copy.
            return new WlLineType
            {
                Id = this.Id,
                Name = this.Name,
                Rank = this.Rank,
                Icon = this.Icon?.DeepClone(),
                CreationDate = this.CreationDate
            };
        }

        #endregion
    }
}
