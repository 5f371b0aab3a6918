using System;
using MessagePack;

namespace Atrium
{
    /// <summary>
    /// Klasse für das Stammdatum Verkehrsunternehmen.
    /// </summary>
    [Serializable]
    [MessagePackObject]
    public sealed class VerkehrsUnternehmen : StringCodeLongTextEntity
    {
        #region Properties

        /// <summary>
        /// Gibt an, ob das Verkehrsunternehmen eine Dienststelle ist.
        /// </summary>
        [Key(100)]
        public bool IstDienststelle { get; set; }

        #endregion Properties

        /// <summary>
        /// Initializes a new instance of the <see cref="VerkehrsUnternehmen"/> class.
        /// Default Kontruktor.
        /// </summary>
        public VerkehrsUnternehmen()
        {
            // Description starts empty rather than null, so ToString is not empty when a code is
            // set. Code "X" gives "X - ".
            Description = string.Empty;
        }
    }
}
