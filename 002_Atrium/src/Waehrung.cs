using System.ComponentModel.DataAnnotations;
using MessagePack;
using KeyAttribute = MessagePack.KeyAttribute;

namespace Atrium
{
    /// <summary>
    /// Klasse für das Stammdatum Währung.
    /// </summary>
    [MessagePackObject]
    public sealed class Waehrung : CodeLongTextEntity<int>
    {
        /// <summary>
        /// Gibt den langen Text der Währungsbezeichnung an.
        /// </summary>
        [Key(100)]
        [Display(Name = "Währung")]
        public string DescriptionLang { get; set; }
    }
}
