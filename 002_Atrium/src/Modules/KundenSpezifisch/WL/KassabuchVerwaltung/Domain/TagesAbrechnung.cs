/*
 * MessagePack record of one day's Abrechnung: a closed flag, Dienststelle, AbgerechnetBy, the date
 * and a list of TagesAbrechnungMehrgebuehr. XmlInclude names the abstract base of that list; its
 * concrete subtypes are registered on the base itself.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Eos;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [XmlInclude(typeof(TagesAbrechnungMehrgebuehr))]
    [MessagePackObject]
    public sealed class TagesAbrechnung
    {
        [Key(99866)]
        public bool Abgeschlossen { get; set; }

        [Key(99868)]
        public string Dienststelle { get; set; }

        [Key(99869)]
        public string AbgerechnetBy { get; set; }

        [Key(998656)]
        public DateTime Date { get; set; }

        [Key(99855)]
        public List<TagesAbrechnungMehrgebuehr> Mehrgebuehren { get; set; }
    }
}
