namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class AtrLand : Atrium.DbEntity
    {
        /// <summary>
        /// Land ID (max. 3 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(3, MinimumLength = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Land ID")]
        public string LandId { get; set; }

        /// <summary>
        /// Bezeichnung (max. 100 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(100, MinimumLength = 2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Bezeichnung")]
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Post-KZ (max. 3 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedStringLength(3, MinimumLength = 1)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Post-KZ")]
        public string PostKZ { get; set; }

        /// <summary>
        /// ISO2 (max. 2 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(2)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ISO2")]
        public string ISO2 { get; set; }

        /// <summary>
        /// ISO3 (max. 3 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(3)]
        [System.ComponentModel.DataAnnotations.Display(Name = "ISO3")]
        public string ISO3 { get; set; }

        /// <summary>
        /// TLD (max. 4 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(4)]
        [System.ComponentModel.DataAnnotations.Display(Name = "TLD")]
        public string TLD { get; set; }

        /// <summary>
        /// Tel. Vorwahl (max. 10 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(10)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Tel. Vorwahl")]
        public string TelVorwahl { get; set; }

        /// <summary>
        /// Nationalität (max. 50 Zeichen)
        /// </summary>
        [Eos.Domain.Annotations.LocalizedStringLength(50)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Nationalität")]
        public string Nationalitaet { get; set; }

        /// <summary>
        /// Sortierung 
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [Eos.Domain.Annotations.LocalizedRange(0, 999999)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Sortierung")]
        public int SortOrder { get; set; }

        /// <summary>
        /// Ist Mitglied der Europäischen Union?
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Display(Name = "EU-Mitglied")]
        public bool IsEUMitglied { get; set; }

        /// <summary>
        /// Erstellt die Entitätsbeschreibung.
        /// </summary>
        /// <returns>Entitätsbeschreibung.</returns>
        public override string ToString() => GetType().Name + "; ID=" + LandId + ";";
    }
}
