namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Übersicht eines IdGeneratorZahlenraums
    /// </summary>
    public sealed class AtrIdGenZahlenraumOverview : Atrium.DbEntity
    {
        /// <summary>
        /// ZahlenraumId
        /// </summary>
        public int ZahlenraumId { get; set; }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// ZahlenraumGruppe (max. 50 Zeichen)
        /// </summary>
        public string ZahlenraumGruppe { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ist der Eintrag aktiviert.
        /// </summary>
        public bool Aktiv { get; set; }

        /// <summary>
        /// Kann der Datensatz bearbeitet werden.
        /// </summary>
        public bool Bearbeitbar { get; set; }

        /// <summary>
        /// Modul (max. 50 Zeichen)
        /// </summary>
        public string Modul { get; set; }

        /// <summary>
        /// Objekt (max. 50 Zeichen)
        /// </summary>
        public string Objekt { get; set; }

        /// <summary>
        /// Buchungskreis
        /// </summary>
        public int? Buchungskreis { get; set; }

        /// <summary>
        /// Art (max. 50 Zeichen)
        /// </summary>
        public string Art { get; set; }

        /// <summary>
        /// 1. ID
        /// </summary>
        public long FirstId { get; set; }

        /// <summary>
        /// Letzte ID
        /// </summary>
        public long LastId { get; set; }

        /// <summary>
        /// nächste ID
        /// </summary>
        public long NextId { get; set; }

        /// <summary>
        /// Gültig von
        /// </summary>
        public System.DateTime ValidFrom { get; set; }
    }
}
