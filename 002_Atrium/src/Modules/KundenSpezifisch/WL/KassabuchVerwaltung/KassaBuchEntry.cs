using System;
using Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain;
using Eos;
using MessagePack;
using Newtonsoft.Json;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung
{
    /// <summary>
    /// A flat entry row for a cash book. Key 1613 is not used, and the numbers of existing keys
    /// must stay fixed for stored data to remain readable.
    /// </summary>
    [MessagePackObject]
    public sealed class KassaBuchEntry
    {
        [Key(1601)]
        public int Id { get; set; }

        [Key(1602)]
        public int KassabuchId { get; set; }

        // Field containes the Employee name
        [Key(1603)]
        public string FullName { get; set; }

        /// <summary>
        /// Null when the entry cannot be linked to an account.
        /// </summary>
        [Key(1604)]
        public int? AccountId { get; set; }

        [Key(1605)]
        public decimal Betrag { get; set; }

        // Wurde der Eintrag/Schein abgerechnet?
        [Key(1606)]
        public bool IstAbgerechnet { get; set; }

        // Tatsächlicher Dienst-Datum aus der Workday
        [Key(1607)]
        public DateTime? DienstDatum { get; set; }

        /// <summary>
        /// Service date of the cash book itself, which is never null, unlike DienstDatum.
        /// </summary>
        [Key(1608)]
        public DateTime KassabuchDienstDatum { get; set; }

        /// <summary>
        /// Integer with the same name as Workday.Woda; its meaning is not shown.
        /// </summary>
        [Key(1609)]
        public int WODA { get; set; }

        // Ist dieser Eintrag aus einem regulären Kassabuch oder aus einem nachgetragenen Eintrag?
        [Key(1610)]
        public bool WarKassabuch { get; set; }

        /// <summary>
        /// True wenn Workday Eintrag schon übernommen wurde sonst false
        /// </summary>
        [Key(1611)]
        public bool WurdeUebernommen { get; set; }

        /// <summary>
        /// Name des Accounts welcher die Workday Daten übernommen hat
        /// </summary>
        [Key(1612)]
        public string UebernommenVon { get; set; }

        /// <summary>
        /// Übernahmedatum der Workday Daten
        /// </summary>
        [Key(1614)]
        public DateTime UebernommenAm { get; set; }
    }
}
