/*
 * Serializable dynamic activity with an id, a Bezeichnung, start and end times, a comment and a
 * list of MtTaetigkeit fields; XmlInclude registers MtKontrolle for XmlSerializer. Two helpers
 * classify the activity by its Bezeichnung.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    [MessagePackObject]
    [XmlInclude(typeof(MtKontrolle))]
    public class MtDynamischeTaetigkeit
    {
        [Key(350)]
        public string Id { get; set; }

        [Key(351)]
        public List<MtTaetigkeit> TaetigkeitsFelder { get; set; }

        [Key(352)]
        public string Bezeichnung { get; set; }

        [Key(353)]
        public DateTime? StartTime { get; set; }

        [Key(354)]
        public DateTime? EndTime { get; set; }

        [Key(355)]
        public bool IstAuftrag { get; set; }

        [Key(356)]
        public string Kommentar { get; set; }

        public MtDynamischeTaetigkeit()
        {
            TaetigkeitsFelder = new List<MtTaetigkeit>();
        }


        public bool IsKontrolle()
        {
            // Matches case-insensitively through ToUpperInvariant, so "Kontrolle" and
            // "standardkontrolle" both match; a null Bezeichnung throws.
            switch (Bezeichnung.ToUpperInvariant())
            {
                case "INTENSIVKONTROLLE":
                case "BAHNSTEIGKONTROLLE":
                case "STANDARDKONTROLLE":
                case "KONTROLLE":
                    return true;
                default:
                    return false;
            }
        }


        public bool IsVisible()
        {
            // Unlike IsKontrolle, this match is case-sensitive: "Warten" is hidden but "warten" is
            // visible. A null Bezeichnung falls to default and counts as visible.
            switch (Bezeichnung)
            {
                case "Warten":
                case "Anmelden":
                    return false;
                default:
                    return true;
            }
        }
    }
}
