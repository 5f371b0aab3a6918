namespace Atrium.Modules.BenutzerMandant
{
    /// <summary>
    /// Benutzerdaten
    /// </summary>
    public sealed class BenutzerMandantData
    {
        /// <summary>
        /// Benutzer-Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Accountname (max. 100 Zeichen)
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Vorname (max. 20 Zeichen)
        /// </summary>
        public string Vorname { get; set; }

        /// <summary>
        /// Nachname (max. 20 Zeichen)
        /// </summary>
        public string Nachname { get; set; }

        /// <summary>
        /// Gruppe Id
        /// </summary>
        public int GruppeId { get; set; }

        /// <summary>
        /// Ist der Benutzer aktiviert.
        /// </summary>
        public bool Aktiv { get; set; }

        /// <summary>
        /// Erheber Nummer (max. 20 Zeichen)
        /// </summary>
        public string ErheberNr { get; set; }

        /// <summary>
        /// Ist der Benutzer gesperrt.
        /// </summary>
        public bool IsGesperrt { get; set; }

        /// <summary>
        /// Beim nächsten Login das Passwort ändern.
        /// </summary>
        public bool ChangePasswordAtNextLogin { get; set; }

        /// <summary>
        /// Smartcard - Kartennummer (max. 50 Zeichen)
        /// </summary>
        public string SmartCard { get; set; }
    }
}
