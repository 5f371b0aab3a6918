namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Übersicht eines Landes
    /// </summary>
    public sealed class AtrLandOverview : Atrium.DbEntity
    {
        /// <summary>
        /// Land ID (max. 3 Zeichen)
        /// </summary>
        public string LandId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 100 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Sortierung 
        /// </summary>
        public int SortOrder { get; set; }

        /// <summary>
        /// Ist Mitglied der Europäischen Union?
        /// </summary>
        public bool IsEUMitglied { get; set; }
    }
}
