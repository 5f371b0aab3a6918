using System;
using Eos;
using MessagePack;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Members are serialized by their integer Key values, so changing a Key breaks data already
    /// written with the old one.
    /// </summary>
    [MessagePackObject(false)]
    public class WlLine : ICloner<WlLine>
    {
        #region Properties

        [Key(9300)]
        public int Id { get; set; }

        /// <summary>
        /// Gibt eine LinienBezeichnung zur Id zurück
        /// </summary>
        [Key(9301)]
        public string Title { get; set; }

        /// <summary>
        /// Gibt eine Beschreibung zur Linie zurück
        /// </summary>
        [Key(9302)]
        public string Description { get; set; }

        /// <summary>
        /// Gibt einen Sortierwert zurück
        /// </summary>
        [Key(9303)]
        public string Rank { get; set; }

        /// <summary>
        /// Gibt True/False ob EFA-Infos ausgelesen werden können
        /// </summary>
        [Key(9304)]
        public bool? HasReadTimeInfo { get; set; }

        /// <summary>
        /// Gibt True/False ob die Linie im Frontent angezeigt werden soll
        /// </summary>
        [Key(9305)]
        public bool? IsVisible { get; set; }

        /// <summary>
        /// Gibt den LinienTyp der Linion als Object zurück
        /// </summary>
        [Key(9306)]
        public WlLineType LineType { get; set; }


        /// <summary>
        /// Gibt das ICON der Linion als Object zurück
        /// </summary>
        [Key(9307)]
        public WlLineIcon LineIcon { get; set; }

        /// <summary>
        /// Gibt das Erstellungsdatum der Linie als DateTime?-Wert zurück
        /// </summary>
        [Key(9310)]
        public DateTime? CreationDate { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc cref="ICloner.DeepClone()" />
        public WlLine DeepClone()
        {
            // LineType and LineIcon are cloned, so the copy shares no nested objects with the
            // source; a null stays null.
            return new WlLine
            {
                Id = this.Id,
                Title = this.Title,
                Description = this.Description,
                Rank = this.Rank,
                HasReadTimeInfo = this.HasReadTimeInfo,
                IsVisible = this.IsVisible,
                LineType = this.LineType?.DeepClone(),
                LineIcon = this.LineIcon?.DeepClone(),
                CreationDate = this.CreationDate
            };
        }

        #endregion
    }
}
