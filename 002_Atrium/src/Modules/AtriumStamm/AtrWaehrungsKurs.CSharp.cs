namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class AtrWaehrungsKurs : Atrium.DbEntity
    {
        /// <summary>
        /// Währungskurs Id
        /// </summary>
        public int WaehrungsKursId { get; set; }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Währung Id
        /// </summary>
        public int WaehrungId { get; set; }

        /// <summary>
        /// Gültig Ab
        /// </summary>
        public System.DateTime GueltigAb { get; set; }

        /// <summary>
        /// Kurs EUR
        /// </summary>
        public decimal KursEUR { get; set; }
    }
}
