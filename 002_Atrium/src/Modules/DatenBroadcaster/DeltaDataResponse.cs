using System;

namespace Atrium.Modules.DatenBroadcaster
{
    /// <summary>
    /// Carries one incremental update: entries to remove and entries added or changed since an
    /// earlier state, each as an array of T.
    /// </summary>
    public class DeltaDataResponse<T>
    {
        /// <summary>
        /// Spezifiert einen Delta-Satz von falsch geladenen oder zu löschenden Daten
        /// </summary>
        public T[] DeletedEntries { get; set; }

        /// <summary>
        /// Spezifiert die von einem Stand an hinzugefügten oder geänderten Daten
        /// </summary>
        public T[] AddedOrChangedEntries { get; set; }

        /// <summary>
        /// Gibt den Zeitpunkt zu dem diese falschen/zu löschenden Daten generiert wurden an
        /// </summary>
        public DateTime SynchronisationsZeitpunkt { get; set; }
    }
}
