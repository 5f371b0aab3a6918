/*
 * Enumerates 101 text variables, valued 0 to 100 in declaration order. Each entry carries a
 * System.ComponentModel Description string equal to its name, except three that differ only in
 * letter case; no two entries share a string. The groups cover names, dates and times,
 * Sachbearbeiter and company data, a HauptProdukt and three NebenProdukt groups, addresses, SEPA
 * data and Tausch counterparts of the product fields.
 */
namespace Atrium.Modules.DokumentenArchiv
{
    public enum TextVariable
    {
        /// <summary>
        /// The Description reads "VorName" while ToString() gives "Vorname"; the two strings match
        /// only under a case-insensitive comparison.
        /// </summary>
        [System.ComponentModel.Description("VorName")]
        Vorname,

        /// <summary>
        /// Same case split as Vorname: the Description is "NachName" and the member is Nachname,
        /// value 1.
        /// </summary>
        [System.ComponentModel.Description("NachName")]
        Nachname,

        [System.ComponentModel.Description("ZusatzName")]
        ZusatzName,

        /// <summary>
        /// This is the third and last entry whose Description differs from its name in case:
        /// "BenutzerName" versus Benutzername, value 3.
        /// </summary>
        [System.ComponentModel.Description("BenutzerName")]
        Benutzername,

        /// <summary>
        /// Datum (4), DatumUhrzeit (5) and Uhrzeit (94) are separate entries, so date only, date
        /// with time and time only each have their own value.
        /// </summary>
        [System.ComponentModel.Description("Datum")]
        Datum,

        [System.ComponentModel.Description("DatumUhrzeit")]
        DatumUhrzeit,

        /// <summary>
        /// Values are positional: an entry inserted here would renumber Passwort (6) and every
        /// later entry up to NutzerNachName (100).
        /// </summary>
        [System.ComponentModel.Description("Passwort")]
        Passwort,

        /// <summary>
        /// EMailAdressen (7) and Email (18) are distinct entries with distinct Description strings.
        /// </summary>
        [System.ComponentModel.Description("EMailAdressen")]
        EMailAdressen,

        [System.ComponentModel.Description("Ticketnummer")]
        Ticketnummer,

        [System.ComponentModel.Description("Anrede")]
        Anrede,

        [System.ComponentModel.Description("Titel")]
        Titel,

        /// <summary>
        /// The three Sachbearbeiter entries, values 11 to 13, are for name, telephone number and
        /// email address.
        /// </summary>
        [System.ComponentModel.Description("SachbearbeiterName")]
        SachbearbeiterName,

        [System.ComponentModel.Description("SachbearbeiterTelefonNummer")]
        SachbearbeiterTelefonNummer,

        [System.ComponentModel.Description("SachbearbeiterEmailAdresse")]
        SachbearbeiterEmailAdresse,

        [System.ComponentModel.Description("GenderSpezifischesSuffixR")]
        GenderSpezifischesSuffixR,

        /// <summary>
        /// Company entries start here: FirmenName is 15 and FirmenUmsatzsteuerIdentifikationsNummer
        /// is 20, with DebitorNummer, AnlageNummer, Email and FaxNummer between them.
        /// </summary>
        [System.ComponentModel.Description("FirmenName")]
        FirmenName,

        [System.ComponentModel.Description("DebitorNummer")]
        DebitorNummer,

        [System.ComponentModel.Description("AnlageNummer")]
        AnlageNummer,

        [System.ComponentModel.Description("Email")]
        Email,

        [System.ComponentModel.Description("FaxNummer")]
        FaxNummer,

        /// <summary>
        /// From here through VertreterRolle (97) the entries run in alphabetical order. An entry
        /// added in its alphabetical place inside this run renumbers everything after it.
        /// </summary>
        [System.ComponentModel.Description("FirmenUmsatzsteuerIdentifikationsNummer")]
        FirmenUmsatzsteuerIdentifikationsNummer,

        /// <summary>
        /// The eight HauptProdukt entries, values 21 to 28, are mirrored one to one by the eight
        /// TauschHauptProdukt entries at 73 to 80.
        /// </summary>
        [System.ComponentModel.Description("HauptProduktBezeichnung")]
        HauptProduktBezeichnung,

        [System.ComponentModel.Description("HauptProduktFahrtbereichPreisstufe")]
        HauptProduktFahrtbereichPreisstufe,

        [System.ComponentModel.Description("HauptProduktGueltigAb")]
        HauptProduktGueltigAb,

        [System.ComponentModel.Description("HauptProduktGueltigBis")]
        HauptProduktGueltigBis,

        [System.ComponentModel.Description("HauptProduktNmAppInstanzNummer")]
        HauptProduktNmAppInstanzNummer,

        [System.ComponentModel.Description("HauptProduktNutzermediumId")]
        HauptProduktNutzermediumId,

        [System.ComponentModel.Description("HauptProduktSelektor")]
        HauptProduktSelektor,

        [System.ComponentModel.Description("HauptProduktTyp")]
        HauptProduktTyp,

        /// <summary>
        /// HausNummer, HausNummerZusatz and HausNummerZusatzTrennung (29 to 31) are three separate
        /// entries rather than one combined house-number value.
        /// </summary>
        [System.ComponentModel.Description("HausNummer")]
        HausNummer,

        [System.ComponentModel.Description("HausNummerZusatz")]
        HausNummerZusatz,

        [System.ComponentModel.Description("HausNummerZusatzTrennung")]
        HausNummerZusatzTrennung,

        [System.ComponentModel.Description("KuendigungsDatum")]
        KuendigungsDatum,

        [System.ComponentModel.Description("KundenGeburtsDatum")]
        KundenGeburtsDatum,

        [System.ComponentModel.Description("KundenGeburtsLand")]
        KundenGeburtsLand,

        [System.ComponentModel.Description("KundenGeburtsOrt")]
        KundenGeburtsOrt,

        [System.ComponentModel.Description("KundenName")]
        KundenName,

        [System.ComponentModel.Description("KundenNummer")]
        KundenNummer,

        [System.ComponentModel.Description("KundenOrt")]
        KundenOrt,

        [System.ComponentModel.Description("KundenStrasse")]
        KundenStrasse,

        [System.ComponentModel.Description("LandId")]
        LandId,

        [System.ComponentModel.Description("LandName")]
        LandName,

        /// <summary>
        /// There are three NebenProdukt slots, each with Bezeichnung, Selektor and Typ, at values
        /// 42 to 50; no slot exists beyond the third.
        /// </summary>
        [System.ComponentModel.Description("NebenProdukt1Bezeichnung")]
        NebenProdukt1Bezeichnung,

        [System.ComponentModel.Description("NebenProdukt1Selektor")]
        NebenProdukt1Selektor,

        [System.ComponentModel.Description("NebenProdukt1Typ")]
        NebenProdukt1Typ,

        [System.ComponentModel.Description("NebenProdukt2Bezeichnung")]
        NebenProdukt2Bezeichnung,

        [System.ComponentModel.Description("NebenProdukt2Selektor")]
        NebenProdukt2Selektor,

        [System.ComponentModel.Description("NebenProdukt2Typ")]
        NebenProdukt2Typ,

        [System.ComponentModel.Description("NebenProdukt3Bezeichnung")]
        NebenProdukt3Bezeichnung,

        [System.ComponentModel.Description("NebenProdukt3Selektor")]
        NebenProdukt3Selektor,

        [System.ComponentModel.Description("NebenProdukt3Typ")]
        NebenProdukt3Typ,

        [System.ComponentModel.Description("Ort")]
        Ort,

        /// <summary>
        /// The PostfachOderAnschrift entries, 52 to 56, repeat the plain address fields Ort,
        /// Postleitzahl, LandId and LandName under their own Description strings.
        /// </summary>
        [System.ComponentModel.Description("PostfachOderAnschriftAdresse")]
        PostfachOderAnschriftAdresse,

        [System.ComponentModel.Description("PostfachOderAnschriftLandId")]
        PostfachOderAnschriftLandId,

        [System.ComponentModel.Description("PostfachOderAnschriftLandName")]
        PostfachOderAnschriftLandName,

        [System.ComponentModel.Description("PostfachOderAnschriftOrt")]
        PostfachOderAnschriftOrt,

        [System.ComponentModel.Description("PostfachOderAnschriftPostleitzahl")]
        PostfachOderAnschriftPostleitzahl,

        [System.ComponentModel.Description("Postleitzahl")]
        Postleitzahl,

        [System.ComponentModel.Description("RechnungsNummer")]
        RechnungsNummer,

        /// <summary>
        /// RvSepaSperrDatum and RvSepaSperrGrund (59, 60) are separate from SepaSperrDatum and
        /// SepaSperrGrund (70, 71).
        /// </summary>
        [System.ComponentModel.Description("RvSepaSperrDatum")]
        RvSepaSperrDatum,

        [System.ComponentModel.Description("RvSepaSperrGrund")]
        RvSepaSperrGrund,

        /// <summary>
        /// The Sepa block runs from value 61 to 71, from Bankleitzahl to SperrGrund.
        /// </summary>
        [System.ComponentModel.Description("SepaBankleitzahl")]
        SepaBankleitzahl,

        [System.ComponentModel.Description("SepaBusinessIdentifierCode")]
        SepaBusinessIdentifierCode,

        [System.ComponentModel.Description("SepaDatum")]
        SepaDatum,

        [System.ComponentModel.Description("SepaGlaeubigerIdentifikationsNummer")]
        SepaGlaeubigerIdentifikationsNummer,

        [System.ComponentModel.Description("SepaInternationalBankAccountNumber")]
        SepaInternationalBankAccountNumber,

        [System.ComponentModel.Description("SepaKontoInhaber")]
        SepaKontoInhaber,

        [System.ComponentModel.Description("SepaMandatsId")]
        SepaMandatsId,

        [System.ComponentModel.Description("SepaNameKreditinstitut")]
        SepaNameKreditinstitut,

        [System.ComponentModel.Description("SepaOrt")]
        SepaOrt,

        [System.ComponentModel.Description("SepaSperrDatum")]
        SepaSperrDatum,

        [System.ComponentModel.Description("SepaSperrGrund")]
        SepaSperrGrund,

        [System.ComponentModel.Description("Strasse")]
        Strasse,

        /// <summary>
        /// The Tausch entries, 73 to 89, mirror the HauptProdukt group and the three NebenProdukt
        /// groups one to one; TauschZeitpunkt follows at 90.
        /// </summary>
        [System.ComponentModel.Description("TauschHauptProduktBezeichnung")]
        TauschHauptProduktBezeichnung,

        [System.ComponentModel.Description("TauschHauptProduktFahrtbereichPreisstufe")]
        TauschHauptProduktFahrtbereichPreisstufe,

        [System.ComponentModel.Description("TauschHauptProduktGueltigAb")]
        TauschHauptProduktGueltigAb,

        [System.ComponentModel.Description("TauschHauptProduktGueltigBis")]
        TauschHauptProduktGueltigBis,

        [System.ComponentModel.Description("TauschHauptProduktNmAppInstanzNummer")]
        TauschHauptProduktNmAppInstanzNummer,

        [System.ComponentModel.Description("TauschHauptProduktNutzermediumId")]
        TauschHauptProduktNutzermediumId,

        [System.ComponentModel.Description("TauschHauptProduktSelektor")]
        TauschHauptProduktSelektor,

        [System.ComponentModel.Description("TauschHauptProduktTyp")]
        TauschHauptProduktTyp,

        [System.ComponentModel.Description("TauschNebenProdukt1Bezeichnung")]
        TauschNebenProdukt1Bezeichnung,

        [System.ComponentModel.Description("TauschNebenProdukt1Selektor")]
        TauschNebenProdukt1Selektor,

        [System.ComponentModel.Description("TauschNebenProdukt1Typ")]
        TauschNebenProdukt1Typ,

        [System.ComponentModel.Description("TauschNebenProdukt2Bezeichnung")]
        TauschNebenProdukt2Bezeichnung,

        [System.ComponentModel.Description("TauschNebenProdukt2Selektor")]
        TauschNebenProdukt2Selektor,

        [System.ComponentModel.Description("TauschNebenProdukt2Typ")]
        TauschNebenProdukt2Typ,

        [System.ComponentModel.Description("TauschNebenProdukt3Bezeichnung")]
        TauschNebenProdukt3Bezeichnung,

        [System.ComponentModel.Description("TauschNebenProdukt3Selektor")]
        TauschNebenProdukt3Selektor,

        [System.ComponentModel.Description("TauschNebenProdukt3Typ")]
        TauschNebenProdukt3Typ,

        [System.ComponentModel.Description("TauschZeitpunkt")]
        TauschZeitpunkt,

        /// <summary>
        /// The three telephone entries, 91 to 93, are for company, mobile and private numbers; the
        /// Sachbearbeiter telephone number is the separate entry at 12.
        /// </summary>
        [System.ComponentModel.Description("TelefonNummerFirma")]
        TelefonNummerFirma,

        [System.ComponentModel.Description("TelefonNummerMobil")]
        TelefonNummerMobil,

        [System.ComponentModel.Description("TelefonNummerPrivat")]
        TelefonNummerPrivat,

        [System.ComponentModel.Description("Uhrzeit")]
        Uhrzeit,

        [System.ComponentModel.Description("VertragAnonymisierungsDatumUhrzeit")]
        VertragAnonymisierungsDatumUhrzeit,

        [System.ComponentModel.Description("VertretenDurchRolleText")]
        VertretenDurchRolleText,

        [System.ComponentModel.Description("VertreterRolle")]
        VertreterRolle,

        /// <summary>
        /// Token (98), NutzerVorName (99) and NutzerNachName (100) come after the alphabetical run.
        /// NutzerVorName is a separate entry from Vorname (0).
        /// </summary>
        [System.ComponentModel.Description("Token")]
        Token,

        [System.ComponentModel.Description("NutzerVorName")]
        NutzerVorName,

        [System.ComponentModel.Description("NutzerNachName")]
        NutzerNachName
    }
}
