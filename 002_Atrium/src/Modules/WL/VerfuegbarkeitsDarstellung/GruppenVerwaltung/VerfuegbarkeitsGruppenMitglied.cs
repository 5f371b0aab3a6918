using System;
using Atrium.Modules.DatenBroadcaster;
using Atrium.Modules.WL.VerfuegbarkeitsDarstellung.TagVerwaltung;

namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung
{
    /// <summary>
    /// Alle Daten eines Verfügbarkeitsgruppenmitglieds
    /// </summary>
    public sealed class VerfuegbarkeitsGruppenMitglied : IDatenBroadcasterEntity
    {
		/// <summary>
		/// PersonalNr
		/// </summary>
        public string Personlnummer { get; set; }

		/// <summary>
		/// Vorname
		/// </summary>
        public string Vorname { get; set; }

		/// <summary>
		/// Nachname
		/// </summary>
        public string Nachname { get; set; }

		/// <summary>
		/// Dienststelle
		/// </summary>
        public string Dienststelle { get; set; }

		/// <summary>
		/// DienstBeginn
		/// </summary>
        public DateTime DienstBeginn { get; set; }

        /// <summary>
        /// ActualStartDate
        /// </summary>
        public DateTime ActualStartDate { get; set; }

        /// <summary>
        /// DienstEnde
        /// </summary>
        public DateTime DienstEnde { get; set; }

        /// <summary>
        /// DienstName
        /// </summary>
        public string DienstName { get; set; }

		/// <summary>
		/// Kategorie
		/// </summary>
        public string Kategorie { get; set; }

		/// <summary>
		/// Gruppe
		/// </summary>
        public string Gruppe { get; set; }

		/// <summary>
		/// GruppenFuehrung
		/// </summary>
        public bool GruppenFuehrung { get; set; }

		/// <summary>
		/// IstMitglied
		/// </summary>
        public bool IstMitglied { get; set; }

		/// <summary>
		/// Tag
		/// </summary>
        public NFCTag MitgliedTag { get; set; }

        /// <summary>
        /// Gruppentag(Fallback falls Mitgliedstag nicht verfügbar ist
        /// </summary>
        public NFCTag GruppenTag { get; set; }

        /// <summary>
        /// Member of IDatenBroadcasterEntity.
        /// </summary>
        public DateTime? SynchronizationsZeitpunkt { get; set; }

        /// <summary>
        /// Member of IDatenBroadcasterEntity.
        /// </summary>
        public int MandantId { get; set; }

        /// <inheritdoc />
        public bool HasEqualId(IDatenBroadcasterEntity entity)
        {
            // Returns true for every argument, including null, so any two entities count as having
            // the same id.
            return true;
        }
    }
}
