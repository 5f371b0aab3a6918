/*
 * Serializable code-and-text entry holding an optional day count and a BezugsDatumTyp that names
 * the date the days count from, with a member-wise copy that the non-generic ICloneable.Clone
 * forwards to.
 */
using System.ComponentModel.DataAnnotations;
using Eos;
using MessagePack;

namespace Atrium.Modules.VertriebsSystem
{
    [MessagePackObject]
    [Display(Name = "Zahlungsbedingung")]
    public sealed class ZahlungsBedingung : StringCodeLongTextEntity, ICloneable<ZahlungsBedingung>
    {
        /// <summary>
        /// Holds the code string Sepa as a constant so callers need not repeat the literal.
        /// </summary>
        public static class Ids
        {
            public const string Sepa = "Sepa";
        }

        [Key(100)]
        [Display(Name = "Anzahl Tage", Description = "Die Anzahl der Tage bis die erste Zahlung fällig ist.")]
        public int? AnzahlTage { get; set; }

        [Key(101)]
        [Display(Name = "Bezugsdatum", Description = "Gibt ab auf welches Datum sich die [Anzahl Tage] beziehen.")]
        public BezugsDatumTyp BezugsDatum { get; set; }

        public ZahlungsBedingung Clone()
        {
            return new ZahlungsBedingung
            {
                Code = Code,
                Description = Description,
                AnzahlTage = AnzahlTage,
                BezugsDatum = BezugsDatum
            };
        }

        object ICloneable.Clone()
        {
            return Clone();
        }
    }
}
