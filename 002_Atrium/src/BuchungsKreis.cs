using MessagePack;

namespace Atrium
{
    /// <summary>
    /// Klasse für das Stammdatum Buchungskreis.
    /// </summary>
    [MessagePackObject]
    public sealed class BuchungsKreis : CodeLongTextEntity<int>
    {
        #region Constructors

        /// <summary>
        /// Default Kontruktor.
        /// </summary>
        public BuchungsKreis()
        {
        }

        #endregion Constructors
    }
}
