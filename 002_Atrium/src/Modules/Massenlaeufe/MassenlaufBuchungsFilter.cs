using Eos;

namespace Atrium.Modules.Massenlaeufe
{
    /// <summary>
    /// Enumeration für den Buchungsfilter bei Massenläufen.
    /// </summary>
    public enum MassenlaufBuchungsFilter
    {
        /// <summary>
        /// Die Massenlaufrelevanten Buchungen werden anhand des Fälligkeitsdatums selektiert.
        /// </summary>
        [EnumCodeLongText("FaelligkeitsDatum", "Fälligkeitsdatum")]
        FaelligkeitsDatum = 1,

        /// <summary>
        /// Die Massenlaufrelevanten Buchungen werden anhand des Erstellungsdatum gefiltert.
        /// </summary>
        [EnumCodeLongText("Werstellungsdatum", "WerstellungsDatum")]
        WerstellungsDatum = 2
    }
}
