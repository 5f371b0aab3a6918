namespace Atrium.Modules.Berichte.Wl.DurchgefuehrteTaetigkeiten
{
    /// <summary>
    /// Verfügbare Berichtsfilter für Filter "Durchgeführte Tätigkeiten"
    /// </summary>
    public enum DurchgefuehrteTaetigkeitenBerichtGruppierung
    {
        /// <summary>
        /// None is 0 and means no grouping; the combined entries group by two keys at once.
        /// </summary>
        None = 0,

        Monat ,

        Wochentag,

        Stunde,

        MonatWochentag,

        WochentagStunde   
    }
}
