namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class DaDokument : Atrium.DbEntity
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Dokument Id
        /// </summary>
        public int DokumentId { get; set; }

        /// <summary>
        /// Anlagedatum
        /// </summary>
        public System.DateTime AnlageDatum { get; set; }

        /// <summary>
        /// Atrium Module
        /// </summary>
        public string AtriumModule { get; set; }

        /// <summary>
        /// Sachbearbeiter Name
        /// </summary>
        public string SachbearbeiterName { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Schlüsselwörter
        /// </summary>
        public string KeyWords { get; set; }

        /// <summary>
        /// Datensatz darf nicht geändert werden.
        /// </summary>
        public bool ReadOnly { get; set; }

        /// <summary>
        /// Gibt die textuelle Repräsentation dieses Objektes zurück.
        /// </summary>
        /// <returns>
        /// Eine Zeichenfolge, die dieses Objekt darstellt.
        /// </returns>
        public override string ToString() => Beschreibung;
    }
}
