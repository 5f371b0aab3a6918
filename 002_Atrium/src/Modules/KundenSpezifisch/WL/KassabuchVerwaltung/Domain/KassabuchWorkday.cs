using System;
using System.Collections.Generic;
using Atrium.Modules.WL.Dienstplan;

namespace Atrium.Modules.KundenSpezifisch.WL.KassabuchVerwaltung.Domain
{
    /// <summary>
    /// A Summary extended with cash book data for one working day.
    /// </summary>
    public sealed class KassabuchWorkday : Summary
    {
        /// <summary>
        /// Id des Kassabuchs
        /// </summary>
        public int? KassabuchId { get; set; }

        /// <summary>
        /// Initialised to an empty list in the constructor.
        /// </summary>
        public List<MtDynamischeTaetigkeit> DynamischeTaetigkeiten { get; set; }

        /// <summary>
        /// AccId des Accounts welcher die WorkDay abgerechnet hat
        /// Ist entweder der Besitzer oder ein anderer Account
        /// </summary>
        public string? AbgerechnetById { get; set; }

        /// <summary>
        /// Der Accountname des Accounts welcher die WorkDay abgerechnet hat
        /// Ist entweder der Besitzer oder ein anderer Account
        /// </summary>
        public string? AbgerechnetByUserName { get; set; }

        /// <summary>
        /// True when duty took place without a login; AnmeldeZeitpunkt is then expected to be null.
        /// </summary>
        public bool DienstOhneAnmeldung { get; set; }

        public DateTime? AnmeldeZeitpunkt { get; set; }

        public KassabuchWorkday()
        {
            DynamischeTaetigkeiten = new List<MtDynamischeTaetigkeit>();
        }
    }
}
