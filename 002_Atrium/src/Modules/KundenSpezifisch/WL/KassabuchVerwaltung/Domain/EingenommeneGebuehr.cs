/*
 * Base fee record under MessagePack keys 1 to 6, which subclasses must not reuse. XmlInclude
 * registers MtErsatzFahrschein and MtMehrgebuehr, so XmlSerializer can handle them wherever this
 * base type is declared.
 */
using System;
using System.Xml.Serialization;
using MessagePack;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    [XmlInclude(typeof(MtErsatzFahrschein))]
    [XmlInclude(typeof(MtMehrgebuehr))]
    public class EingenommeneGebuehr
    {
        [Key(1)]
        public decimal Betrag { get; set; }

        [Key(2)]
        public bool Storniert { get; set; }

        [Key(3)]
        public bool Bargeldlos { get; set; }

        [Key(4)]
        public string Kommentar { get; set; }

        [Key(5)]
        public string StornoKomentar { get; set; }

        [Key(6)]
        public DateTime? VorfallZeit { get; set; }
    }
}
