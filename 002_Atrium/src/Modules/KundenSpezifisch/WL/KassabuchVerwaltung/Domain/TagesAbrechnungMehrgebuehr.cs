/*
 * Abstract base for the lines of a TagesAbrechnung. MessagePack's Union attributes write tag 0 for
 * TagesAbrechnungEfs and tag 1 for TagesAbrechnungErlagschein, so a list of this base type
 * deserializes to the right subtype. XmlInclude does the same for XmlSerializer, so a new subtype
 * needs both entries.
 */
using System;
using System.Xml.Serialization;
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [XmlInclude(typeof(TagesAbrechnungEfs))]
    [XmlInclude(typeof(TagesAbrechnungErlagschein))]
    [MessagePackObject]
    [Union(0, typeof(TagesAbrechnungEfs))]
    [Union(1, typeof(TagesAbrechnungErlagschein))]
    public abstract class TagesAbrechnungMehrgebuehr
    {
        [Key(3302)]
        public DateTime Date { get; set; }

        [Key(3303)]
        public string DebitorNumber { get; set; }

        [Key(3304)]
        public string AccNumber { get; set; }

        [Key(3306)]
        public string FullName { get; set; }

        [Key(3307)]
        public string ScheinNumber { get; set; }

        [Key(3308)]
        public decimal Sum { get; set; }

        [Key(3309)]
        public bool Bargeldlos { get; set; }
    }
}
