/*
 * Defines a stored business-area record mapped to the ATR_BuchungsKreis table, with explicit
 * column names for its two ids and validation attributes on its fields. BuchungsKreisId must lie
 * in 1 to 2000000000, Bezeichnung needs 2 to 50 characters, and GlauebigerNummer is optional with
 * at most 20 characters. The record can be reduced to a code/description selection entry through
 * ToSelection.
 */
namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.Table("ATR_BuchungsKreis")]
    public sealed class AtrBuchungsKreis : Atrium.DbEntity
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Mandant_Id")]
        public int MandantId { get; set; }

        /// <summary>
        /// Buchungskreis ID
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedRange(1, 2000000000)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Buchungskreis ID")]
        [System.ComponentModel.DataAnnotations.Schema.Column("BuchungsKreis_Id")]
        public int BuchungsKreisId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(50, MinimumLength = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Gläubiger Nr. (max. 20 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(20)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Gläubiger Nr.")]
        public string GlauebigerNummer { get; set; }

        /// <summary>
        /// Erstellt die Entitätsbeschreibung.
        /// </summary>
        /// <returns>Entitätsbeschreibung.</returns>
        public override string ToString()
        {
            // Only the two keys appear, so two records differ here only by id or mandant;
            // BuchungsKreisId 100 with MandantId 3 gives "AtrBuchungsKreis; ID=100; MandantId=3;".
            return $"{GetType().Name}; ID={BuchungsKreisId}; MandantId={MandantId};";
        }

        /// <summary>
        /// Erstellt die Selektion.
        /// </summary>
        /// <returns>Selektion.</returns>
        public Atrium.Modules.AtriumStamm.AtrBuchungsKreisSelection ToSelection()
        {
            // The selection carries no MandantId or GlauebigerNummer, so equal ids from different
            // mandants look the same once reduced.
            var sel = new Atrium.Modules.AtriumStamm.AtrBuchungsKreisSelection();

            // The id becomes the int code of the selection.
            sel.Code = BuchungsKreisId;
            sel.Description = Bezeichnung;

            return sel;
        }
    }
}
