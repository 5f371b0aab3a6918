namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Übersicht einer Waehrung
    /// </summary>
#pragma warning disable CS0659
    public sealed class AtrWaehrungOverview : Atrium.DbEntity<int>
    {
        /// <summary>
        /// Ruft die Entität-ID ab.
        /// </summary>
        /// <returns>Der Entität-ID wert.</returns>
        public override int GetId()
        {
            // The generic entity ID is WaehrungId, the same mapping as in AtrWaehrung.
            return WaehrungId;
        }

        /// <summary>
        /// Setzt den Entität-ID wert.
        /// </summary>
        /// <param name="id">Der neue Entität-ID wert.</param>
        public override void SetId(int id)
        {
            // The value is stored in WaehrungId unchecked. MandantId is not touched.
            WaehrungId = id;
        }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Währung Id
        /// </summary>
        public int WaehrungId { get; set; }

        /// <summary>
        /// Code 
        /// </summary>
        public int Kode { get; set; }

        /// <summary>
        /// ISO-Code (max. 3 Zeichen)
        /// </summary>
        public string BezeichnungKurz { get; set; }

        /// <summary>
        /// Bezeichnung (max. 20 Zeichen)
        /// </summary>
        public string BezeichnungLang { get; set; }
    }
#pragma warning restore CS0659
}
