namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung.Domain
{
    /// <summary>
    /// VD(Mtr)-Account
    /// </summary>
    public sealed class VDBSAccount
    {
        /// <summary>
        /// Accountid
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Vorname
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Nachname
        /// </summary>
        public string Nachname { get; set; }

        /// <summary>
        /// Account aktiv? 
        /// </summary>
        public bool Aktiv { get; set; }
    }
}
