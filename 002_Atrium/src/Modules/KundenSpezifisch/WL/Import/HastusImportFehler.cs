/*
 * One import error: its message, optional account and Dienstdatum, and the time it was created.
 */
using System;
using Eos.Diagnostics;

namespace Atrium.Modules.KundenSpezifisch.WL.Import
{
    public sealed class HastusImportFehler
    {
        // Null, Wenn der Fehlertyp nicht Zugeortnet werden kann!
        public int? AccountId { get; set; }

        public DateTime ImportZeitpunkt { get; }

        public DateTime? Dienstdatum { get; set; }

        public string Message { get; set; }

        public HastusImportFehler()
        {
        }

        public HastusImportFehler(string message)
        {
            Assert.NotNull(message, nameof(message));

            Message = message;
            // ImportZeitpunkt is set only here, so an instance built by the parameterless
            // constructor keeps default(DateTime).
            ImportZeitpunkt = DateTime.Now;
        }

        /// <summary>
        /// Chains to the message constructor first, so the null check and the timestamp come before
        /// the account and date are set.
        /// </summary>
        public HastusImportFehler(string message, int accountId, DateTime? dienstDatum) : this(message)
        {
            AccountId = accountId;
            Dienstdatum = dienstDatum;
        }
    }
}
