using System;
using System.ComponentModel.DataAnnotations;
using JetBrains.Annotations;


namespace Atrium.Modules.History
{
    /// <summary>
    /// The History Request Klasse.
    /// </summary>
    public sealed class HistoryRequest
    {
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="HistoryRequest"/> Klasse.
        /// </summary>
        public HistoryRequest()
        {
        }

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="HistoryRequest"/> Klasse.
        /// </summary>
        /// <param name="moduleName">Name des Moduls.</param>
        /// <param name="tableName">Name des Tabelle.</param>
        /// <param name="vonDatum">Der Start-Zeitpunkt</param>
        /// <param name="bisDatum">Der End-Zeitpunkt</param>
        public HistoryRequest(String moduleName, String tableName, DateTime? vonDatum, DateTime? bisDatum)
        {
            // Names are kept as plain strings without validation; an empty or null module or table
            // name is passed on exactly as it was given.
            this.ModuleName = moduleName;
            this.TableName = tableName;
            this.VonDatum = vonDatum;
            // VonDatum and BisDatum may each be null, and the constructor does not check that
            // VonDatum comes before BisDatum.
            this.BisDatum = bisDatum;
        }

        /// <summary>
        /// Ruft den Namen des Moduls ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Name des Moduls.
        /// </value>
        public String ModuleName { get; set; }

        /// <summary>
        /// Ruft den Namen der Module Tabelle ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Den Name der Tabelle.
        /// </value>
        public String TableName { get; set; }

        /// <summary>
        /// Ruft den Start-Zeitpunkt ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der Start-Zeitpunkt.
        /// </value>
        [UsedImplicitly]
        public DateTime? VonDatum { get; set; }

        /// <summary>
        /// Ruft den End-Zeitpunkt ab oder legt diesen fest.
        /// </summary>
        /// <value>
        /// Der End-Zeitpunkt.
        /// </value>
        [UsedImplicitly]
        public DateTime? BisDatum { get; set; }
    }
}
