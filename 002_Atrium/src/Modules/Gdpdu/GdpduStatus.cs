using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace Atrium.Modules.Gdpdu
{
    /// <summary>
    /// Die Status Klasse Gdpdu.
    /// </summary>
    public sealed class GdpduStatus
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduStatus" /> Klasse.
        /// </summary>
        public GdpduStatus()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="GdpduStatus" /> Klasse.
        /// </summary>
        /// <param name="errorMessage">The Errormessage</param>
        public GdpduStatus(String errorMessage)
        {
            // Only the message is set; CurrentStatus is still the empty list from its initializer,
            // and StatusOverall and FileSize stay 0.
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Ruft die Detail-Status Klasse ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Ruft eine Liste der einzelnen Arbeitsschritte ab.
        /// </value>
        public List<GdpduStatusDetail> CurrentStatus { get; set; } = new List<GdpduStatusDetail>();

        /// <summary>
        /// Ruft den Import-Status ab oder legt diesen fest. Der Wert behandelt das Gesamt-
        /// Ergebnis der Prüfung die alle einzelnen Ergebnisse der jeweiligen Prüfungen
        /// nutzt um den schlimmsten Fall ab zu prüfen.
        /// </summary>
        /// <value>
        /// Der Status als Ganzen
        /// </value>
        public Int32 StatusOverall { get; set; }

        /// <summary>
        /// Ruft die Fehlermeldung ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Die Fehlermeldung der einzelnen Prüfung.
        /// </value>
        [UsedImplicitly]

        public String ErrorMessage { get; set; }

        /// <summary>
        /// Ruft die Dateigröße ab oder legt diese fest.
        /// </summary>
        /// <value>
        /// Die Dateigröße.
        /// </value>
        public Int64 FileSize { get; set; }

        /// <summary>
        /// Update status meldung.
        /// </summary>
        /// <param name="currentTask">The current task.</param>
        /// <param name="statusCurrentTask">The import status as percent value.</param>
        public void UpdateGdpduStatus(string currentTask, int statusCurrentTask)
        {
            // Locking the list serializes concurrent updates, but only as long as CurrentStatus is
            // not replaced through its public setter and readers take the same lock.
            lock (this.CurrentStatus)
            {
                // Existing entries for the task are removed first, using a case-insensitive match,
                // so each task has at most one entry. Entries with a null TaskName are kept.
                this.CurrentStatus.RemoveAll(task => task.TaskName?.Equals(currentTask, StringComparison.OrdinalIgnoreCase) ?? false);
                this.CurrentStatus.Add(new GdpduStatusDetail
                {
                    TaskName = currentTask,
                    TaskStatus = statusCurrentTask
                });

                // Finished tasks are dropped right after they are added. Updating "Export" with
                // 100 therefore leaves no "Export" entry, and the list holds only tasks still
                // running.
                this.CurrentStatus.RemoveAll(task => task.TaskStatus == 100);
            }
        }
    }
}
