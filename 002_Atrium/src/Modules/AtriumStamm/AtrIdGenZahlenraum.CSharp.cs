namespace Atrium.Modules.AtriumStamm
{
    /// <summary>
    /// Beschreibung
    /// </summary>
    public sealed class AtrIdGenZahlenraum : Atrium.DbEntity
    {
        /// <summary>
        /// ZahlenraumId
        /// </summary>
        public int ZahlenraumId { get; set; }

        /// <summary>
        /// Mandant Id
        /// </summary>
        public int MandantId { get; set; }

        /// <summary>
        /// ZahlenraumGruppe (max. 50 Zeichen)
        /// </summary>
        public string ZahlenraumGruppe { get; set; }

        /// <summary>
        /// Bezeichnung (max. 50 Zeichen)
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Ist der Eintrag aktiviert.
        /// </summary>
        public bool Aktiv { get; set; }

        /// <summary>
        /// Kann der Datensatz bearbeitet werden.
        /// </summary>
        public bool Bearbeitbar { get; set; }

        /// <summary>
        /// Modul (max. 50 Zeichen)
        /// </summary>
        public string Modul { get; set; }

        /// <summary>
        /// Objekt (max. 50 Zeichen)
        /// </summary>
        public string Objekt { get; set; }

        /// <summary>
        /// Bereich (max. 50 Zeichen)
        /// </summary>
        public string Bereich { get; set; }

        /// <summary>
        /// Buchungskreis
        /// </summary>
        public int? Buchungskreis { get; set; }

        /// <summary>
        /// Art (max. 50 Zeichen)
        /// </summary>
        public string Art { get; set; }

        /// <summary>
        /// 1. ID
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Range(typeof(long), "0", "4294967295")]
        [Eos.Domain.LessThanOrEqualTo("LastId")]
        [System.ComponentModel.DataAnnotations.Display(Name = "1. ID")]
        public long FirstId { get; set; }

        /// <summary>
        /// Letzte ID
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Range(typeof(long), "0", "4294967295")]
        [Eos.Domain.GreaterThanOrEqualTo("FirstId")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Letzte ID")]
        public long LastId { get; set; }

        /// <summary>
        /// NextId
        /// </summary>
        public long NextId { get; set; }

        /// <summary>
        /// Gültig von
        /// </summary>
        [Eos.Domain.Annotations.LocalizedRequired]
        [System.ComponentModel.DataAnnotations.Display(Name = "Gültig von")]
        public System.DateTime ValidFrom { get; set; }

        /// <summary>
        /// Gibt die textuelle Repräsentation dieses Objektes zurück.
        /// </summary>
        /// <returns>
        /// Eine Zeichenfolge, die dieses Objekt darstellt.
        /// </returns>
        public override string ToString() => Bezeichnung;
    }
}
