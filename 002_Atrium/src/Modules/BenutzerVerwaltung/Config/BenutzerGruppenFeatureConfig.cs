namespace Atrium.Modules.BenutzerVerwaltung.Config
{
	/// <summary>
	/// Benutzergruppenfeature-Konfiguration.
	/// </summary>
	public sealed class BenutzerGruppenFeatureConfig : IBenutzerGruppenFeatureConfig
    {
        /// <summary>
        /// Produkt/Sortiment-Zuweisung der Benutzergruppen aktiv. Standard = false.
        /// </summary>
        public bool ProduktSortimentZuweisungAktiv { get; set; } = false;

        /// <summary>
        /// Berechtigungsvererbung in Benutzergruppen aktiv. Standard = false.
        /// </summary>
        public bool VererbungAktiv { get; set; } = false;

        /// <summary>
        /// Terminaltoken-Feature in Benutzergruppen aktiv. Standard = false.
        /// </summary>
        public bool TerminalTokenAktiv { get; set; } = false;

        /// <summary>
        /// Benutzergruppenmaintenance ohne Mandat erlaubt? Standard = false.
        /// </summary>
        public bool BenutzerGruppenWithoutMandantRequestsAktiv { get; set; }
    }
}
