/*
 * Print template kinds: 36 members valued 0 to 35 in declaration order, each with an
 * EnumCodeLongText code and text. Most codes spell out the member name, so renaming a member
 * leaves its code unchanged, while moving a member changes its number.
 * IInsertDokumentFileActionContext and IMergeDokumentCreationContext each carry one of these
 * values.
 */
using Eos;

namespace Atrium.Modules.Druck
{
    public enum DruckTemplateArt
    {
        /// <summary>
        /// None is 0, so it is the value of any unset field of this type; its code is "-".
        /// </summary>
        [EnumCodeLongText("-", "Keine Druckvorlage")]
        None,

        [EnumCodeLongText("KundenErstAnschreiben", "Kunden Erstanschreiben")]
        KundenErstAnschreiben, 

        /// <summary>
        /// Apart from None, this is the only entry whose code is an abbreviation rather than the
        /// member name.
        /// </summary>
        [EnumCodeLongText("AGB", "Allgemeine Geschäftsbedingungen")]
        AllgemeineGeschaeftsBedingungen,

        [EnumCodeLongText("DiverseKundenbezogeneDokumente", "Allgemeine Dokumente")]
        DiverseKundenbezogeneDokumente,

        [EnumCodeLongText("Rechnung", "Rechnungsschreiben")]
        Rechnung, 
        
        [EnumCodeLongText("Kuendigung", "Kündigungsschreiben")]
        Kuendigung, 

        [EnumCodeLongText("SepaMandatFormular", "SEPA Mandat-Formular")]
        SepaMandatFormular,
        
        [EnumCodeLongText("ProduktTausch", "Produkttausch")]
        ProduktTausch,
        
        /// <summary>
        /// This is the longest code string; codes are free-form text, not limited to short
        /// abbreviations.
        /// </summary>
        [EnumCodeLongText("VeranstaltungFahrscheinZusammenfassung", "Zusammenfassung Veranstaltungsfahrscheine")]
        VeranstaltungFahrscheinZusammenfassung, 
        
        [EnumCodeLongText("Mahnschreiben", "Mahnschreiben")]
        Mahnschreiben,

        [EnumCodeLongText("Strafantrag", "Strafantrag")]
        Strafantrag,

        [EnumCodeLongText("StrafantragAnlage", "Strafantraganlage")]
        StrafantragAnlage,

        [EnumCodeLongText("DiverseVertragsbezogeneDokumente", "Diverse vertragsbezogene Dokumente")]
        DiverseVertragsbezogeneDokumente,

        /// <summary>
        /// AboPapierTicket (13) and AboErsatzPapierTicket (14) are separate kinds, with separate
        /// codes.
        /// </summary>
        [EnumCodeLongText("AboPapierTicket", "Papierticket für AboVerträge")]
        AboPapierTicket,

        [EnumCodeLongText("AboErsatzPapierTicket", "Ersatz-Papierticket für AboVerträge")]
        AboErsatzPapierTicket,

        [EnumCodeLongText("LagerBuchung", "Lagerbuchung")]
        LagerBuchung, 

        [EnumCodeLongText("EbeVertragsdatenAuszug", "EBE-Vertragsdatenauszug")]
        EbeVertragsdatenAuszug,

        [EnumCodeLongText("AboVertragsdatenAuszug", "ABO-Vertragsdatenauszug")]
        AboVertragsdatenAuszug,
        
        [EnumCodeLongText("Schichtbericht", "Schichtbericht")]
        Schichtbericht,

        [EnumCodeLongText("MassenlaufProtokoll", "Massenlauf Protokoll")]
        MassenlaufProtokoll,

        [EnumCodeLongText("ZahlungsAufforderung", "Zahlungsaufforderung")] 
        ZahlungsAufforderung,

        /// <summary>
        /// The three Ersatzkarte kinds, 21 to 23, are distinguished only by their codes and texts.
        /// </summary>
        [EnumCodeLongText("ErsatzkartePrenotification", "Ersatzkarte mit Zahlung Anschreiben")] 
        ErsatzkartePrenotification,

        [EnumCodeLongText("ErsatzkarteOhneZahlung", "Ersatzkarte ohne Zahlung Anschreiben")] 
        ErsatzkarteOhneZahlung,

        [EnumCodeLongText("ErsatzkarteEndeAppGueltigkeit", "Ersatzkarten Ende-Appgültigkeit Anschreiben")]
        ErsatzkarteEndeAppGueltigkeit,

        [EnumCodeLongText("KundenAnschreiben", "Kundenanschreiben")]
        KundenAnschreiben,

        [EnumCodeLongText("Fahrpreisbescheinigung", "Fahrpreisbescheinigung")]
        Fahrpreisbescheinigung,

        [EnumCodeLongText("IbanPrenotification", "Iban-Prenotification")]
        IbanPrenotification, 

        [EnumCodeLongText("UebernahmeProtokollHardware", "Übernahmeprotokoll für Hardware")]
        UebernahmeProtokollHardware, 
        
        [EnumCodeLongText("UebernahmeProtokollVerbrauchsmaterial", "Übernahmeprotokoll für Verbrauchsmaterial")]
        UebernahmeProtokollVerbrauchsmaterial,

        /// <summary>
        /// The code is "EinzelfahrtPapierticket" with a lowercase t, while ToString() gives
        /// "EinzelfahrtPapierTicket"; the two strings differ in case.
        /// </summary>
        [EnumCodeLongText("EinzelfahrtPapierticket", "Papierticket für Einzelfahrten")]
        EinzelfahrtPapierTicket,

        /// <summary>
        /// RechnungVersandEmail (30) and BarcodeTicketVersandEmail (32) are email kinds listed
        /// alongside the printed document kinds.
        /// </summary>
        [EnumCodeLongText("RechnungVersandEmail", "Email für den Rechnungsversand")]
        RechnungVersandEmail,

        [EnumCodeLongText("BarcodeTicket", "Barcode Ticket")]
        BarcodeTicket,

        [EnumCodeLongText("BarcodeTicketVersandEmail", "Email für den Barcodeticketversand")]
        BarcodeTicketVersandEmail,

        [EnumCodeLongText("Wertmarken", "Wertmarken")]
        Wertmarken,

        [EnumCodeLongText("Freigabemitteilung", "Freigabemitteilung")]
        Freigabemitteilung,

        /// <summary>
        /// This is the last entry, value 35; kinds appended after it keep every existing number
        /// unchanged.
        /// </summary>
        [EnumCodeLongText("AboPauseAnschreiben", "AboPause-Anschreiben")]
        AboPauseAnschreiben
    }
}
