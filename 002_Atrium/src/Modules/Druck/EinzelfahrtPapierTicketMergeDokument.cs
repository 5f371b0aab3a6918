namespace Atrium.Modules.Druck {
    /// <summary>
    /// Merge fields for a single-trip paper ticket. The table and barcode properties default to
    /// placeholder names, not to data.
    /// </summary>
    public class EinzelfahrtPapierTicketMergeDokument : BaseMergeDokument {

        /// <summary>
        /// Eine Vorlager der Papier-Tickets für die verschiedene Personenarten.
        /// </summary>
        public string TablePersonenArtZeilen { get; set; } = "PAPIERTICKET_PERSONENART_ZEILEN";

        /// <summary>Gibt oder setzt den Platzhalter für den Barcode</summary>
        public string BarcodeEinzelfahrtPapierTicket { get; set; } = "BARCODE";

        /// <summary>Die Papierticket-Bestell / Transaktions-Nummer.</summary>
        public string PapierticketBelegnummer { get; set; }

        /// <summary>Die Tarif-Kauf-Rechnungszeile.</summary>
        public string PapierticketRechnungZeile { get; set; }

        public string AbfahrtsortName { get; set; }

        public string AnkunftsortName { get; set; }

        /// <summary>
        /// Reisedatum and AbfahrtUhrzeit are separate strings here, unlike the single DateTime in
        /// the action context.
        /// </summary>
        public string Reisedatum { get; set; }

        public string AbfahrtUhrzeit { get; set; }

        public string Linie { get; set; }

        /// <summary>
        /// Fahrtzeit in Minuten!
        /// </summary>
        public string FahrtzeitInMinuten { get; set; }
    }
}
