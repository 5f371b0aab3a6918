namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Textreduzierte Entität für Overviewlisten
    /// </summary>
    public sealed class AtrMandantOverview : Atrium.DbEntity
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }
    }
}
