namespace Atrium.Modules.VertriebsSystem.Banktage
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class Bankfeiertag
    {
        /// <summary>
        /// Bankfeiertag Id
        /// </summary>
        public string BankfeiertagId { get; set; }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Land Identifier
        /// </summary>
        public string LandId { get; set; }

        /// <summary>
        /// Datum
        /// </summary>
        public System.DateTime Datum { get; set; }

        /// <summary>
        /// Beschreibung (max. 255 Zeichen)
        /// </summary>
        public string Beschreibung { get; set; }

        /// <summary>
        /// Wiederkehrend
        /// </summary>
        public bool Wiederkehrend { get; set; }
    }
}
