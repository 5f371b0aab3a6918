namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
#pragma warning disable CS0659
    public sealed class AtrWaehrung : Atrium.DbEntity<int>
    {
        /// <summary>
        /// Ruft die Entität-ID ab.
        /// </summary>
        /// <returns>Der Entität-ID wert.</returns>
        public override int GetId()
        {
            // The generic entity ID maps onto WaehrungId, so code that goes through GetId and
            // SetId reads and writes the currency key. There is no separate ID field.
            return WaehrungId;
        }

        /// <summary>
        /// Setzt den Entität-ID wert.
        /// </summary>
        /// <param name="id">Der neue Entität-ID wert.</param>
        public override void SetId(int id)
        {
            // The value is written to WaehrungId unchecked, so 0 or a negative number is stored as
            // given. The Kode range 1 to 99 is a separate rule and is not applied here.
            WaehrungId = id;
        }

        /// <summary>
        /// Währung Id
        /// </summary>
        public int WaehrungId { get; set; }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// Code 
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedRange(1, 99)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Code")]
        public int Kode { get; set; }

        /// <summary>
        /// ISO-Code (max. 3 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(3, MinimumLength = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ISO-Code")]
        public string BezeichnungKurz { get; set; }

        /// <summary>
        /// Bezeichnung (max. 20 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(20, MinimumLength = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Bezeichnung")]
        public string BezeichnungLang { get; set; }

        /// <summary>
        /// Collection von Kurs
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Atrium.Modules.AtriumStamm.AtrWaehrungsKurs> Kurses { get; set; }
    }
#pragma warning restore CS0659
}
