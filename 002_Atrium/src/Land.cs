using System;
using Eos;
using MessagePack;

namespace Atrium
{
    /// <summary>
    /// Klasse für das Stammdatum Land.
    /// </summary>
    [MessagePackObject]
    public sealed class Land : StringCodeLongTextEntity, ICloneable<Land>, ICloneable
    {
        #region Properties

        /// <summary>
        /// Gibt die Nationalität des Landes an.
        /// </summary>
        [Key(200)]
        public string Nationalitaet { get; set; }

        /// <summary>
        /// Gibt an, ob das Land Mitglied in der EU ist.
        /// </summary>
        [Key(201)]
        public bool IstEUMitglied { get; set; }

        #endregion Properties

        /// <inheritdoc />
        public Land Clone()
        {
            // Every property is copied by hand, so a property added to Land must be added here or
            // clones will lose it.
            return new Land { Code = Code, Description = Description, Nationalitaet = Nationalitaet, IstEUMitglied = IstEUMitglied };
        }

        /// <inheritdoc />
        object ICloneable.Clone()
        {
            // The non-generic interface delegates to the typed Clone, so both return the same
            // copy.
            return Clone();
        }
    }
}
