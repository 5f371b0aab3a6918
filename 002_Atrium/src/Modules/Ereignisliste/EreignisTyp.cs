using Eos;

namespace Atrium.Modules.Ereignisliste
{
    /// <summary>
    /// Mögliche Typen eines Ereignisses (Code und Beschreibung)
    /// </summary>
    public enum EreignisTyp
    {
        /// <summary>
        /// Error and FatalError use the codes E and F, which do not follow their English names.
        /// </summary>
        [EnumCodeLongText("I", "Information")]
        Info,
        [EnumCodeLongText("W", "Warnung")]
        Warnung,
        [EnumCodeLongText("E", "Fehler")]
        Error,
        [EnumCodeLongText("F", "Fataler Fehler")]
        FatalError
    }
}
