
namespace Atrium.Modules.Tarif.PreisMatrix
{
    /// <summary>
    /// Übersicht die Preismatrix
    /// </summary>
    public sealed class PreisMatrixSolidarModellOverview : DbEntity<int>
    {
        #region Properties
        /// <summary>
        /// Id die Preismatrix Solidar
        /// </summary>
        public int PreisMatrixSolidarModellId { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Kunde-Bezeichnung
        /// </summary>
        public string KundeBezeichnung { get; set; }

        /// <summary>
        /// ProduktNummer
        /// </summary>
        public int ProduktNummer { get; set; }

        /// <summary>
        /// Eigenanteil in EuroCents 
        /// </summary>
        public int EigenanteilInEuroCent { get; set; }
     
        #endregion

        #region Methode

        /// <summary>
        /// GetId
        /// </summary>
        /// <returns></returns>
        public override int GetId()
        {
            // The overview row uses the same identity property as PreisMatrixSolidarModell, so an
            // overview entry and the full model with the same id refer to the same price matrix
            // entry.
            return PreisMatrixSolidarModellId;
        }

        /// <summary>
        /// SetId
        /// </summary>
        /// <param name="id"></param>
        public override void SetId(int id)
        {
            // Keeps SetId and GetId symmetric, so that a value set here is returned unchanged by
            // GetId.
            PreisMatrixSolidarModellId = id;
        }

        #endregion
    }
}
