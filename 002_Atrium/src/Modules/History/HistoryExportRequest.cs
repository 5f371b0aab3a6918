using System;

namespace Atrium.Modules.History
{
    /// <summary>
    /// Die History Export Request Klasse
    /// </summary>
    public sealed class HistoryExportRequest
    {
        /// <summary>
        /// Leerer Standardkonstruktor
        /// </summary>
        public HistoryExportRequest()
        {
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="module">Das Module</param>
        /// <param name="table">Die Tabelle</param>
        /// <param name="from">Der von Zeitpunkt</param>
        /// <param name="to">Der bis Zeitpunkt</param>
        public HistoryExportRequest(ModuleEntry module, TableEntry table, DateTime? @from, DateTime? to)
        {
            // Values are stored as given with no checks, so a null module or table, or a From
            // later than To, reaches whoever consumes the request unchanged.
            Module = module;
            Table = table;
            From = from;
            // Both bounds are nullable; a null From or To leaves that side of the period open to
            // the consumer's own interpretation.
            To = to;
        }

        /// <summary>
        /// Ruft die von Zeit ab oder verfügt über diese.
        /// </summary>
        /// <value>
        /// Von Zeit.
        /// </value>
        public DateTime? From { get; set; }
        /// <summary>
        /// Ruft die bis Zeit ab oder verfügt über diese.
        /// </summary>
        /// <value>
        /// Bis Zeit.
        /// </value>
        public DateTime? To { get; set; }

        /// <summary>
        /// Ruft das Modul ab oder verfügt über dieses.
        /// </summary>
        public ModuleEntry Module { get; set; }

        /// <summary>
        /// Ruft die Tabelle ab oder verfügt über diese.
        /// </summary>
        public TableEntry Table { get; set; }
    }
}
