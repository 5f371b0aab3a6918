namespace Atrium.Modules.Massenlaeufe
{
    /// <summary>
    /// Enumeration für den Zeitraum des Masslaufes (wird definiert durch den Abrechnungsstichtag).
    /// Es sind alle Monate, des Quartals, der Zeitpunkte des gesamten Jahres, sowie das Geschäftsjahr gegeben.
    /// </summary>
    public enum MassenlaufZeitraum
    {
        /// <summary>
        /// Each value is the number of months in the period: Quartal is 3, so four runs a year;
        /// Jahr is 12.
        /// </summary>
        Monat          = 1,
        Quartal        = 3,
        HalbesJahr     = 6,
        Jahr           = 12
    }

    /// <summary>
    /// Enumeration für den Bezugszeitraum des Masslaufes (wird definiert durch den Abrechnungsstichtag).
    /// Es sind alle Monate, des Quartals, der Zeitpunkte des gesamten Jahres, sowie das Geschäftsjahr gegeben.
    /// </summary>
    /// <remarks>
    /// Der Bezugszeitraum gibt wie vom Stichtag abhängig der Massenlauf gestartet werden kann.
    /// </remarks>
    public enum MassenlaufBezug
    {
        /// <summary>
        /// None is 0 and has no Description, so it is not one of the selectable choices.
        /// </summary>
        None                                = 0,
        [System.ComponentModel.Description("rückwirkend")]
        Rueckwirkend                        = 1,
        [System.ComponentModel.Description("aktuelles Intervall")]
        AktuellesIntervall                  = 2,
        [System.ComponentModel.Description("nächstes Intervall")]
        NaechstesIntervall                  = 3
    }
}
