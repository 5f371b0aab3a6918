namespace Atrium.Modules.BenutzerVerwaltung.Config
{
	using System.Xml.Serialization;

	/// <summary>
	/// Benutzerfeature-Konfiguration.
	/// </summary>
	public sealed class BenutzerFeatureConfig :  IBenutzerFeatureConfig
	{
        /// <summary>
        /// Hinzufügen-Button sichtbar. Standard = TRUE.
        /// </summary>
        public bool AddBenutzerButtonSichtbar { get; set; } = true;

        /// <summary>
        /// Löschen-Button sichtbar. Standard = TRUE.
        /// </summary>
        public bool DeleteBenutzerButtonSichtbar { get; set; } = true;

        /// <summary>
        /// Zurücksetzen-Button sichtbar. Standard = TRUE.
        /// </summary>
        public bool RequestResetPasswordButtonSichtbar { get; set; } = true;

		/// <summary>
		/// Id sichtbar. Standard = FALSE.
		/// </summary>
		public bool PersonalNummerIdSichtbar { get; set; } = false;

		/// <summary>
		/// Anrede sichtbar. Standard = FALSE.
		/// </summary>
		public bool AnredeSichtbar { get; set; } = false;

		/// <summary>
		/// Vorname sichtbar. Standard = TRUE.
		/// </summary>
		public bool VornameSichtbar { get; set; } = true;

		/// <summary>
		/// Nachname sichtbar. Standard = TRUE.
		/// </summary>
		public bool NachnameSichtbar { get; set; } = true;

		/// <summary>
		/// FullName sichtbar. Standard = FALSE.
		/// </summary>
		public bool FullNameSichtbar { get; set; } = false;

        /// <summary>
        /// Accountname readonly. Standard = FALSE.
        /// </summary>
        public bool AccountNameReadOnly { get; set; } = false;

        /// <summary>
        /// Qualifikation sichtbar. Standard = FALSE.
        /// </summary>
        public bool QualifikationenSichtbar { get; set; } = false;

        /// <summary>
        /// Dienststelle sichtbar. Standard = FALSE.
        /// </summary>
        public bool DienststelleSichtbar { get; set; } = false;

        /// <summary>
        /// Fachbereich sichtbar. Standard = FALSE.
        /// </summary>
        public bool FachbereichSichtbar { get; set; } = false;

        /// <summary>
        /// Unternehmensbereich sichtbar. Standard = FALSE.
        /// </summary>
        public bool UnternehmensbereichSichtbar { get; set; } = false;

        /// <summary>
        /// Personal Nummer sichtbar. Standard = FALSE.
        /// </summary>
        public bool PersonalNummerSichtbar { get; set; } = false;

        /// <summary>
        /// Beschreibung sichtbar. Standard = TRUE.
        /// </summary>
        public bool BeschreibungSichtbar { get; set; } = true;

		/// <summary>
		/// E-Mail sichtbar. Standard = TRUE.
		/// </summary>
		public bool EmailSichtbar { get; set; } = true;

        /// <summary>
        /// TelNr sichtbar. Standard = TRUE.
        /// </summary>
        public bool TelNrSichtbar { get; set; } = true;

        /// <summary>
        /// Mitarbeiter Chipkartennummer sichtbar. Standard = FALSE.
        /// </summary>
        public bool MitarbeiterChipkartenNummerSichtbar { get; set; } = false;

        /// <summary>
        /// Statische IP-Adresse sichtbar. Standard = FALSE.
        /// </summary>
        public bool StatischeIpSichtbar { get; set; } = false;

        /// <summary>
        /// Gültig ab sichtbar. Standard = TRUE.
        /// </summary>
        public bool GueltigAbSichtbar { get; set; } = true;

        /// <summary>
        /// Gültig bis sichtbar. Standard = TRUE.
        /// </summary>
        public bool GueltigBisSichtbar { get; set; } = true;

        /// <summary>
        /// Standort sichtbar. Standard = FALSE.
        /// </summary>
        public bool StandortSichtbar { get; set; } = false;

        /// <summary>
        /// Zeitlich-gültig-Spalte sichtbar. Standard = TRUE.
        /// </summary>
        public bool ZeitlichGueltigSichtbar { get; set; } = true;

        /// <summary>
        /// Zeitlich gültig filter sichtbar. Standard = FALSE.
        /// </summary>
        public bool NurGueltigeBenutzerFilterSichtbar { get; set; } = false;

        /// <summary>
        /// Mandantenübergreifende Benutzer sichtbar. Standard = FALSE.
        /// </summary>
        public bool MtBenutzerFilterSichtbar { get; set; } = false;

        /// <summary>
        /// Atrium-Benutzer sichtbar. Standard = FALSE.
        /// </summary>
        public bool AtriumBenutzerFilterSichtbar { get; set; } = false;

        /// <summary>
        /// Benutzergruppen-Filter sichtbar. Standard = FALSE.
        /// </summary>
        public bool BenutzerGruppeFilterSichtbar { get; set; } = false;

        /// <summary>
        /// Alle Mandanten Aktiv Flag. Standard = FALSE.
        /// </summary>
        public bool AlleMandantenAktiv { get; set; } = false;

        /// <summary>
        /// Akive Account über Account-Name laden. Standard = FALSE.
        /// </summary>
        public bool GetAccountByName { get; set; } = false;

        /// <summary>
        /// Login sperren, wenn AtriumBenutzer gelöscht wird. Standard = FALSE.
        /// </summary>
        public bool DeactivateAccountOnDelete { get; set; } = false;

        /// <summary>
        /// Quelle Filter für Atrium-Benutzer. Standard = FALSE.
        /// </summary>
        public bool AtriumQuelleFilterAktiv { get; set; } = false;

        /// <summary>
        /// Quelle der Benutzer im Grid und Detail-Ansicht sichtbar. Standard = FALSE.
        /// </summary>
        public bool QuelleSichtbar { get; set; } = false;

        /// <summary>
        /// PATRIS-Gruppen sichtbar. Standard = FALSE.
        /// </summary>
        public bool PatrisGruppeSichtbar { get; set; } = false;

        /// <summary>
        /// Zeitlich-Gültig-Style aktiv. Standard = FALSE.
        /// </summary>
        public bool ZeitlichGueltigStyleAktiv { get; set; } = false;

        /// <summary>
        /// Aktiv-Style aktiv. Standard = FALSE.
        /// </summary>
        public bool AktivStyleAktiv { get; set; } = false;

        /// <summary>
        /// To-Web-Benutzer-Button sichtbar. Standard = FALSE.
        /// </summary>
        public bool ToWebBenutzerButtonSichtbar { get; set; } = false;

        /// <summary>
        /// Web Benutzergruppen Bezeichnung für generierung von WebBenutzer aus AtriumBenutzer.
        /// </summary>
        public string WebBenutzerGruppeBezeichnung { get; set; }

        /// <summary>
        /// Gueltigkeit Stunden für WebBenutzerRegistrierungsToken.
        /// </summary>
        public int WebBenutzerRegistrierungsTokenGueltigkeitStunden { get; set; }

        /// <summary>
        /// Externe Referenznummer sichtbar. Standard = FALSE.
        /// </summary>
        public bool WebBenutzerExterneReferenzNummerSichtbar { get; set; } = false;
    }
}
