using System.Collections.Generic;
using Atrium.Modules.VertriebsSystem;
using Eos.Domain.Annotations;

namespace Atrium.Modules.Tarif.PreisMatrix
{
    /// <summary>
    /// Preismatrix Solidar
    /// </summary>
    public sealed class PreisMatrixSolidarModell : DbEntity<int>
    {
        #region Properties

        /// <summary>
        /// Version ID
        /// </summary>
        public int VersionId { get; set; }

        /// <summary>
        /// PreismatrixSolidar ID
        /// </summary>
        public int PreisMatrixSolidarModellId { get; set; }

        /// <summary>
        /// Bezeichnung die Preismatrix Solidar
        /// </summary>
        [LocalizedRequired]
        [LocalizedStringLength(50, MinimumLength = 2)]
        [NoLeadingTrailingWhitespace]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Kunde, für den die Preismatrix verwendet wird
        /// </summary>
        [LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Display(Name = "Kunde")]

        public KundeKey Kunde { get; set; }

        /// <summary>
        /// Produktnummer für die Preismatrix
        /// </summary>
        [LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Display(Name = "Produktnummer")]
        [LocalizedRange(0, int.MaxValue)]
        public int ProduktNummer { get; set; }

        /// <summary>
        /// Solidarpreis Eigenanteil in EuroCent für Versicherter pro Abrechnungsmonat
        /// </summary>
        [LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Display(Name = "Solidarpreis Eigenanteil in Eurocent")]
        [LocalizedRange(0, 999999)]
        public int EigenanteilInEuroCent { get; set; }

        /// <summary>
        /// Vereinbarungs-Selektierungsdatensätze
        /// </summary>
        public List<KundeSelection> KundeSelections { get; set; }

        /// <summary>
        /// Produkt-Selektierungsdatensätze
        /// </summary>
        public List<ProduktSelection> ProduktSelections { get; set; }
        #endregion

        #region Methode

        /// <summary>
        /// GetId
        /// </summary>
        /// <returns></returns>
        public override int  GetId()
        {
            // The entity identity is PreisMatrixSolidarModellId, not VersionId, so GetId and SetId
            // read and write only that property. A SetId call after an insert therefore changes
            // the key that equality and lookups in the base type see, while VersionId stays as it
            // was.
            return PreisMatrixSolidarModellId;
        }

        /// <summary>
        /// SetId
        /// </summary>
        /// <param name="id"></param>
        public override void SetId(int id)
        {
            // Writes the same property GetId reads, so GetId returns whatever was last passed in
            // here.
            PreisMatrixSolidarModellId = id;
        }

        #endregion
    }
}
