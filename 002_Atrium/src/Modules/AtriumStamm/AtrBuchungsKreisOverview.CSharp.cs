namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Übersicht eines Buchungskreises
    /// </summary>
    public sealed class AtrBuchungsKreisOverview : Atrium.DbEntity
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Buchungskreis ID
        /// </summary>
        public int BuchungsKreisId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }
    }
}
