using Eos;
using MessagePack;

namespace Atrium.Modules.WL
{
    /// <summary>
    /// Key values are part of the serialized format and must stay stable and unique within this
    /// type.
    /// </summary>
    [MessagePackObject(false)]
    public class WlLineIcon : ICloner<WlLineIcon>
    {
        #region Properties

        [Key(586301)]
        public int Id { get; set; }

        /// <summary>
        /// Gibt den FileNamen eines Icons zurück
        /// </summary>
        [Key(586303)]
        public string FileName { get; set; }

        /// <summary>
        /// Gibt die FormenDarstellung des Icons zurück
        /// </summary>
        [Key(586304)]
        public string Shape { get; set; }

        /// <summary>
        /// Gibt die Hintergrundfarbe des Icons zurück
        /// </summary>
        [Key(586305)]
        public string ColorBackground { get; set; }

        /// <summary>
        /// Gibt die Textfarbe des Icons zurück
        /// </summary>
        [Key(586306)]
        public string ColorText { get; set; }

        /// <summary>
        /// Gibt die Rahmenfarbe des Icons zurück
        /// </summary>
        [Key(586307)]
        public string ColorFrame { get; set; }

        /// <summary>
        /// Gibt die Schriftart des IconTextes zurück
        /// </summary>
        [Key(586308)]
        public string Font { get; set; }

        #endregion

        #region Methods

        /// <inheritdoc cref="ICloner.DeepClone()" />
        public WlLineIcon DeepClone()
        {
            // All members are ints or strings, so a copy of each field is enough for an
            // independent clone.
            return new WlLineIcon
            {
                Id = this.Id,
                FileName = this.FileName,
                Shape = this.Shape,
                ColorBackground = this.ColorBackground,
                ColorText = this.ColorText,
                ColorFrame = this.ColorFrame,
                Font = this.Font
            };
        }

        #endregion
    }
}
