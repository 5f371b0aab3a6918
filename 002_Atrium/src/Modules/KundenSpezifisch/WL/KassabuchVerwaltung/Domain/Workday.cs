using System;
using System.Collections.Generic;
using MessagePack;
using Newtonsoft.Json;
using Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain;
using Atrium.Modules.WL.AusruestungsVerwaltung;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// One service day of an account, with activities, checks and recorded equipment.
    /// </summary>
    [MessagePackObject]
    public class Workday
    {
        [Key(30)]
        public DateTime Datum { get; set; }

        [Key(31)]
        public DateTime? StartTime { get; set; }

        [Key(32)]
        public DateTime? EndTime { get; set; }

        [Key(33)]
        public DateTime? AnmeldeZeitpunkt { get; set; }

        [Key(34)]
        public int? Woda { get; set; }

        [Key(35)]
        public int? Wosu { get; set; }

        [Key(36)]
        public string Identifier { get; set; }

        [Key(37)]
        public string OffType { get; set; }

        [Key(38)]
        public string WorkType { get; set; }

        [Key(39)]
        public bool Abgerechnet { get; set; }

        [Key(40)]
        public bool Abschlussarbeit { get; set; }

        [Key(41)]
        public string AbgerechnetBy { get; set; }

        [Key(42)]
        public int AccountId { get; set; }

        [Key(43)]
        public string AbgerechnetByUserName { get; set; }

        /// <summary>
        /// Hash-Sets von KassabuchIDs auf welche die Workday referenziert
        /// 
        /// Da eine Workday auch für einen Abrechnungszeitraum von mehreren tagen bestehen kann muss ShiftID + Datum bei einem 
        /// eventuellen Import geprüft werden 
        /// </summary>
        [Key(44)]
        public int?[] KassabuchIds { get; set; }

        // Cache für die dynamischen Felder
        [Key(45)]
        public List<MtDynamischeTaetigkeit> DynamischeTaetigkeiten { get; set; }

        // key 46 nicht verwenden (Deserialisierung war kaputt)

        [Key(47)]
        public List<AusruestungsItemErfassung>? ErfassteAusruestung { get; set; }

        /// <summary>
        /// Only DynamischeTaetigkeiten is set up here; KassabuchIds and ErfassteAusruestung start
        /// as null.
        /// </summary>
        public Workday()
        {
            DynamischeTaetigkeiten = new List<MtDynamischeTaetigkeit>();
        }
    }
}
