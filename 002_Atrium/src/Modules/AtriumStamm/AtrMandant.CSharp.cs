namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// DO für das Mandant
    /// </summary>
    public sealed class AtrMandant : Atrium.DbEntity, Atrium.Infrastructure.Input.IHasImage
    {
        /// <summary>
        /// Mandant Id
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedRange(1, 2000000000)]
        public int MandantId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(50, MinimumLength = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Logo
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column("Logo")]
        public byte[] Bild { get; set; }

        /// <summary>
        /// Erstellt die Entitätsbeschreibung.
        /// </summary>
        /// <returns>Entitätsbeschreibung.</returns>
        public override string ToString()
        {
            // Only the type name and tenant ID are written, for example "AtrMandant; ID=7;".
            // Bezeichnung and the logo bytes in Bild never end up in this text.
            return $"{GetType().Name}; ID={MandantId};";
        }
    }
}
