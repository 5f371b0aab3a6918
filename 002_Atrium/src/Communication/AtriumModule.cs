/*
 * Declares one integer identifier for each module, screen or report of the application, and gives
 * every member an explicit number. Some members carry an EnumCodeLongText attribute that pairs a
 * short code with a longer label, as in BV and Bericht Versand, but most carry none. The numbers
 * mostly rise with declaration order, but not strictly. Several members are declared out of
 * sequence and many numbers are unused, so each member is defined by the number written on it, not
 * by its position. The two regions only group lines in the editor and do not change any value.
 */
using Eos;

namespace Atrium.Communication;

    /// <summary>
    /// The underlying type is int by default. Every member has an explicit number, so moving lines
    /// changes nothing. Editing a number changes the integer that every cast, comparison or
    /// conversion of that member yields. default(AtriumModule) is 0, which no member declares.
    /// Enum.IsDefined therefore returns false for it, and ToString gives "0".
    /// </summary>
    public enum AtriumModule
    {
        #region contents

        /// <summary>
        /// The lowest value here is 1, not 0. Code that needs a "no module" marker must set None
        /// explicitly, because a zero-initialised field holds an unnamed value instead.
        /// </summary>
        [EnumCodeLongText("", "")]
        None = 1,

        /// <summary>
        /// Members without the attribute, like this one, have only a name and a number, and
        /// reflection finds no EnumCodeLongText on them.
        /// </summary>
        AccessManagement = 2,

        MTAccountManagement = 3,

        AccountManagement = 4,

        Authentication = 5,

        Permission = 6,

        Delta = 7,

        IONStatus = 8,

        Taxi = 9,

        FahrausweisPruefer = 10,

        DokumentenVerwaltung = 11,

        [EnumCodeLongText("BV", "Bericht Versand")]
        BerichtVersand = 12,
        /// <summary>
        /// Declared next to BerichtVersand but numbered 196. Wherever values are ordered by number,
        /// as in Enum.GetValues, it sorts between WebApi (195) and AusruestungsVerwaltung (197).
        /// </summary>
        BerichtsZugriffsprotokollierung = 196,

        /// <summary>
        /// Values 13 to 28 run without a gap through the Abo and Vts members below.
        /// </summary>
        [EnumCodeLongText("A", "ABO")]
        Abo = 13,

        AboDokument = 14,

        [EnumCodeLongText("PT", "Papierticket")]
        VtsPapierTicket = 15,

        AboErsatzkarte = 16,

        AboGeschaeftspartner = 17,

        VtsKuendigung = 18,

        AboVtsNutzermedium = 19,

        AboOffeneAuftraege = 20,

        AboProdukt = 21,

        AboProduktTausch = 22,

        AboSperrAuftrag = 23,

        VtsStammdaten = 24,

        AboVertrag = 25,

        AboWhitelist = 26,

        AboErweiterteSuche = 27,

        AboSchuelerImport = 28,

        [EnumCodeLongText("E", "EBE")]
        Ebe = 29,

        EbeStammdaten = 30,

        EbeUnverarbeiteteEbeVorfaelle = 31,

        /// <summary>
        /// No member uses 32; the numbering jumps from EbeUnverarbeiteteEbeVorfaelle (31) to 33.
        /// </summary>
        [EnumCodeLongText("VTS", "Vertriebssystem")]
        VTS = 33,

        VTSGeschaeftspartner = 34,

        VTSDokument = 35,

        VTSKonto = 36,

        VTSZahlungsDaten = 37,

        VTSZahlungsPlan = 38,

        VTSRechnung = 39,

        FinanzwesenKontoAuszug = 40,

        VTSProduktPreis = 41,

        VTSVertragsProdukt = 42,

        [EnumCodeLongText("K", "Kundenverwaltung")]
        VTSKunde = 43,

        [EnumCodeLongText("D", "Druck")]
        Druck = 44,

        DruckTemplate = 45,

        [EnumCodeLongText("DA", "Dokumenten Archiv")]
        DokumentenArchiv = 46,

        [EnumCodeLongText("EV", "Email Vorlage")]
        EmailVorlagen = 47,

        EmailVerteilergruppen = 48,

        [EnumCodeLongText("PK", "Atrium Protokoll")]
        AtriumProtokoll = 49,

        AtriumInformation = 50,

        Benutzer = 51,

        BenutzerTELVILIA = 52,

        ErhebungDienstplan = 53,

        ErheberLogin = 54,

        Dienstplan = 55,

        AtriumStamm = 56,

        Tarif = 57,

        [EnumCodeLongText("SEE", "SeenTarif")]
        SeenTarif = 58,

        PrintLayout = 59,

        ProduktGruppenModul = 60,

        BenutzerMandant = 61,

        [EnumCodeLongText("SAM", "SamServer")]
        SamServer = 62,

        SamServerAdministration = 63,

        [EnumCodeLongText("STAM", "Stammdaten")]
        Stammdaten = 64,

        StammdatenSortierung = 65,

        ErlagscheinVerwaltung = 66,

        Controlling = 67,

        Kassierer = 68,

        Mandanten = 69,

        MandantenDienstplan = 70,

        Mobilteile = 71,

        HastusDienstplan = 72,

        PermissionManagement = 73,

        Wissenscheck = 74,

        MonitorStatus = 75,

        Statistik = 76,

        [EnumCodeLongText("VA", "Vertriebsabrechnung")]
        VertriebsAbrechnung = 77,

        TaetigkeitenEditor = 78,

        TaetigkeitenPaketEditor = 79,

        Gefaehrdungsraster = 80,

        Tes = 81,

        WLLoginLocation = 82,

        WlSmsTicket = 83,

        WLStation = 84,

        WlDienstplan = 85,

        WLDienststellen = 86,

        WLPersonalstammModule = 87,

        WlDienststellenTaetigkeiten = 88,

        KnowledgebaseKategorie = 89,

        WlKnowledgebase = 90,

        Kassabuch = 91,

        WlEinzelGebuehrenReport = 92,

        WlTagesMeldungReport = 93,

        WlLinienReport = 94,

        WLGefaehrdungsrasterReport = 95,

        WLWissensCheckReport = 96,

        WLAusgestellteMehrgebuehrenReport = 97,

        WLDurchgefuehrteTaetigkeitenReport = 98,

        WLTaetigkeitenDetailauswertung = 99,

        WLKOZulageReport = 100,

        /// <summary>
        /// Values 101 to 120 form an unbroken run in which every member has the Wl prefix.
        /// </summary>
        WlAusweisart = 101,

        WlBeanstandungsGrund = 102,

        WlErsatzfahrscheinVorfallgrund = 103,

        WlErziehungsberechtigerRolle = 104,

        WlFahrAusweis = 105,

        WlGefaehrdungsArt = 106,

        WlGefaehrdungsStufe = 107,

        WlHaarFarbe = 108,

        WlLand = 109,

        WlStandortFahrgast = 110,

        WlVerhalten = 111,

        WlVorfallgrund = 112,

        WlVdKategorie = 113,

        WlTagVerwaltung = 114,

        WlDienststellenVdKategorien = 115,

        WlVdGruppenVerwaltung = 116,

        WlMtNachrichtenModule = 117,

        WlAuftragsModule = 118,

        WlZahldienstanbieter = 119,

        WlZahlungsVorgaenge = 120,

        [EnumCodeLongText("V", "Datenverarbeitung")]
        Datenverarbeitung = 121,

        IdGenerator = 122,

        [EnumCodeLongText("PD", "PersoDru")]
        PersoDru = 123,

        [EnumCodeLongText("BE", "Buchungsengine")]
        BuchungsEngine = 124,

        ProzessBeleg = 125,

        Favoritenliste = 126,

        Zugriffsprotokollierung = 127,

        Datenkorrektur = 128,

        [EnumCodeLongText("MN", "MT-Nachrichten")]
        MtNachrichten = 129,

        [EnumCodeLongText("RN", "Rabbit-Nachrichten")]
        RabbitNachrichten = 130,

        [EnumCodeLongText("MS", "MT-Secure Access Modules")]
        MtSams = 131,

        [EnumCodeLongText("MW", "MT-Wartung")]
        MtWartung = 132,

        MtInfo = 133,

        [EnumCodeLongText("HGS", "Hintergrundsystem Status")]
        HgsStatus = 134,

        MaterialPaketVerwaltung = 135,

        /// <summary>
        /// 136 is skipped between MaterialPaketVerwaltung (135) and this member (137).
        /// </summary>
        MaterialArtikelAusbuchung = 137,

        MaterialVerwaltungLagerbestand = 138,

        MaterialVerwaltungStammdaten = 139,

        MaterialVerwaltungLagerVerwaltung = 140,

        [EnumCodeLongText("AV", "App Verwaltung")]
        AppVerwaltung = 141,

        AtriumSettings = 142,

        MobileTerminalGlobalSettings = 143,

        MobileTerminalSpecificSettings = 144,

        JalriroFlottenKontoauszugReport = 145,

        JalriroFlottenKontenSaldenListeReport = 146,

        JalriroTariflisteReport = 147,

        JalriroTransportStatistikReport = 148,

        JalriroTagesabrechnungReport = 149,

        NavisonHauptBuchExport = 150,

        MtStammdaten = 151,

        Stoerung = 152,

        NothaltVerunreinigung = 153,

        TransaktionsIntegration = 154,

        [EnumCodeLongText("AP", "Aufgabenplaner")]
        Aufgabenplaner = 155,

        VkpModule = 156,
        /// <summary>
        /// Numbered 179 although it is declared between 156 and 157. Its numeric neighbours are
        /// MitarbeiterPosition (178) and PerdisDurchgefuehrterAuftrag (180) further down.
        /// </summary>
        PayTerminalManagement = 179,

        [EnumCodeLongText("VF", "Veranstaltungsfahrscheine")]
        VeranstaltungsFahrscheine = 157,

        /// <summary>
        /// 158 is unused; the sequence goes from 157 to 159.
        /// </summary>
        Anwendungsfaelle = 159,

        Idea = 160,

        SaKategorie = 161,

        ServiceAnfrage = 162,

        WebStammdaten = 163,

        WebBenutzerverwaltung = 164,

        MtVerwaltung = 165,

        Erhebung = 166,

        SoftwareUpdate = 167,

        Gdpdu = 168,

        KassiererKonto = 169,

        ClientState = 170,

        LoginProtocol = 171,

        PeldalinAccountVerwaltung = 172,

        [EnumCodeLongText("CHAT", "CHAT-Nachtichten")]
        ChatNachtichten = 173,

        [EnumCodeLongText("GIS", "GIS-Karte")]
        GisKarte = 174,

        [EnumCodeLongText("ZL", "Zeitleiste")]
        Zeitleiste = 175,

        DatenBroadcaster = 176,

        [EnumCodeLongText("CP", "Control Panel")]
        ControlPanel = 177,

        MitarbeiterPosition = 178,

        PerdisDurchgefuehrterAuftrag = 180,

        PerdisAuftrag = 181,

        PerdisSchichtModule = 182,

        PerdisAuftragZuteilung = 183,

        [EnumCodeLongText("VS", "Vertriebsstelle")]
        Vertriebsstelle = 184,

        /// <summary>
        /// 185 is unused between Vertriebsstelle (184) and this member.
        /// </summary>
        AtriumServerDatenZugriff = 186,

        FileListRequest = 187,

        FileListDownload = 188,

        LoginState = 189,

        VkStorno = 190,

        Ereignisliste = 191,

        BeKassiererKonto = 192,

        [EnumCodeLongText("TSV", "TiKo Schicht u. Verkauf")]
        VertriebsModule = 193,

        [EnumCodeLongText("GS", "Gutschein")]
        Gutschein = 194,

        WebApi = 195,

        AusruestungsVerwaltung = 197,

        WlOnlineLoginModule = 198,

        ProduktMapping = 199,

        Produkt = 200,

        /// <summary>
        /// 201 is unused.
        /// </summary>
        Abteilung = 202,

        ProduktSortiment = 203,

        [EnumCodeLongText("CHP", "Chat Protocoll")]
        ChatProtokoll = 204,

        AboKunden = 205,

        [EnumCodeLongText("ON", "Nachrichten")]
        OfflineNachrichten = 206,

        Kontrollnachweise = 207,

        [EnumCodeLongText("SP", "SEPA")]
        SEPA = 208,

        BuchungsPeriode = 209,

        Geschaeftsjahr = 210,

        VTSVorgangsProtokoll = 211,

        MaterialverwaltungBuchung = 212,

        VertriebsSystemHintergrundLaufModule = 213,

        MaterialverwaltungInventur = 214,

        ManuelleBuchung = 215,

        TarifStammdaten = 216,

        [EnumCodeLongText("MT", "Monitor")]
        Monitor = 217,

        VerbundExport = 218,

        VerbundTarifpflege = 219,

        VerbundTarifUebersicht = 220,

        ZeitErfassung = 222,

        AirportTicketModule = 223,

        /// <summary>
        /// The numbering jumps from AirportTicketModule (223) to 250, so 224 through 249 are
        /// unused; 221 is also skipped just above.
        /// </summary>
        [EnumCodeLongText("M", "Mahnwesen")]
        VTSMahnwesen = 250,

        [EnumCodeLongText("ST", "Storno")]
        Storno = 251,

        Schicht = 252,

        [EnumCodeLongText("SA", "Strafantragswesen")]
        VTSStrafantragswesen = 253,

        VTSVertrag = 254,

        EbeErweiterteSuche = 255,

        SchichtNacherfassung = 256,

        Ausgleich = 257,

        SeetSchicht = 258,

        VTSOffeneAufgaben = 259,

        KvptVerwaltung = 260,

        #region Cyrivo
        /// <summary>
        /// The Cyrivo region covers values 261 to 301, with 262, 263 and 265 to 269 unused. It also
        /// holds members without the Cyrivo prefix, such as Tagesabrechnung, WlStammdaten and
        /// TarifStatistikModule. CyrivoGattFaehreNurGK (303) lies outside the region, so region
        /// membership implies nothing about a member's name or number.
        /// </summary>
        CyrivoUmsatzKassenkreiseReport = 261,
        CyrivoUmsatzNachKassa = 264,
        Tagesabrechnung = 270,
        AboGrossKunden = 271,
        CyrivoGutscheinUmsaetze = 272,
        CyrivoArtikelDetailliert = 273,
        CyrivoEventAuslastung = 274,
        CyrivoGattFaehreOhneGK = 275,
        CyrivoGattungenAllgemein = 276,
        CyrivoKombiticketsDetailliert = 277,
        CyrivoKombiticketsListe = 278,
        CyrivoTagesjournal = 279,
        CyrivoUmsatzKassenVerkaeufer = 280,
        CyrivoUmsatzNachHauptVA = 281,
        CyrivoUmsatzNachVA = 282,
        Einzahlungen = 283,
        WlDienstverwaltung = 284,
        WlStammdaten = 285,
        WlDienstBegruendung = 286,
        CyrivoArtikel = 287,
        CyrivoUmsatzArtikel = 288,
        CyrivoRelationenNachPax = 289,
        CyrivoRelationenNachStrecken = 290,
        CyrivoTagesabrechnung = 291,
        CyrivoRelationenDetailliert = 292,
        CyrivoUmsatzArtikelgruppeArtikel = 293,
        TarifStatistikModule = 294,
        CyrivoKommissionNachKunden = 295,
        CyrivoVerkaeuferProvisionen = 296,
        CyrivoVerkaeuferProvisionDetailliert = 297,
        CyrivoKommissionDetailliert = 298,
        CyrivoKundenUmsatzDetailliert = 299,
        CyrivoKundenProvisionen = 300,
        CyrivoUebersichtNachAbsatzkanal = 301,
        #endregion

        KvpsSperrManagement = 302,

        CyrivoGattFaehreNurGK = 303,

        /// <summary>
        /// This short code contains a hyphen and a space, so code that splits or matches codes
        /// cannot assume they are single words.
        /// </summary>
        [EnumCodeLongText("VDV-KA DA", "VDV-KA Datenaustausch")]
        VdvKaDatenAustausch = 304,

        KvpsTransaktionen = 305,

        KvpsMacPruefung = 306,

        KvpsVollstaendigeTransaktionen = 307,

        KvpsBerLogSeqNummern = 308,

        KvpsAppLogSeqNummern = 309,

        KvpsSummeAusgabetransaktionBerechtigung = 310,

        KvpsSummeAusgabetransaktionApplikation = 311,

        /// <summary>
        /// 312 to 328 are unused; the numbers resume at 329 after
        /// KvpsSummeAusgabetransaktionApplikation (311).
        /// </summary>
        Umbuchen = 329,

        TransportstatistikModule = 330,

        ZahlungsfristModule = 331,

        SeenTarifKassaConfig = 332,

        KvpsSystemOrganisation = 333,

        UmsatzUebersichtModule = 334,

        /// <summary>
        /// Here the short code and the long text are the same string.
        /// </summary>
        [EnumCodeLongText("SapExport", "SapExport")]
        SapExport = 336,

        KvpsObjekte = 337,

        AktiveSchicht = 338,

        /// <summary>
        /// Numbered 335 though declared after AktiveSchicht (338). It fills the slot between
        /// UmsatzUebersichtModule (334) and SapExport (336).
        /// </summary>
        VdvKaCommon = 335,

        CyrivoKontingentTicket = 339,

        TarifInfotexte = 340,

        CyrivoVeranstaltung = 341,

        Postverzeichnis = 342,

        [EnumCodeLongText("KU", "Kunde")]
        Kundenregiezentrum = 343,

        [EnumCodeLongText("FW", "Finanzwesen")]
        Finanzwesen = 344,

        [EnumCodeLongText("ML", "Massenlauf")]
        Massenlauf = 345,

        [EnumCodeLongText("MM", "Massenlauf Emailversand")]
        MassenMail = 346,

        KundenErweiterteSuche = 347,

        OffenePostenListe = 348,

        ArtikelSuche = 349,

        Datentransfer = 350,

        CyrivoCateringUebersicht = 351,

        SperrManagement = 352,

        KoseUeberpruefung = 353,

        VdvKaMtImport = 354,

        [EnumCodeLongText("KVPS", "KVPS Regiezentrum")]
        Kvps = 355,

        DruckTextbausteine = 356,

        [EnumCodeLongText("FaBe", "Fahrpreisbescheinigung")]
        Fahrpreisbescheinigung = 357,

        KuendigungsVorschlag = 358,

        MandantenTelvilia = 359,

        [EnumCodeLongText("EML", "Ersatzkarten Massenlauf")]
        ErsatzkartenMassenlauf = 360,

        /// <summary>
        /// 361 is unused.
        /// </summary>
        SytevoVeranstaltung = 362,

        DokumentEmail = 363,

        KassenSicherungsVerordnung = 364,

        VerbindungsMonitor = 365,

        CrossSelling = 366,

        DokumentStorno = 367,

        AboStammdaten = 368,

        SeenKunden = 369,

        VTSWiedervorlage = 370,

        VdvKaTlvEfs = 371,

        SeenTarifDatenZugriff = 372,

        Fahrplan = 373,

        FahrplanDatenZugriff = 374,

        AboDashboard = 375,

        KassenSicherungsVerordnungExport = 376,

        MaterialVerwaltungPapierRolle = 377,

        [EnumCodeLongText("RVS", "Cubic Regionale Vermittlungsstelle")]
        RvsCubicRegionaleVermittlungsstelle = 378,

        LogImport = 379,

        SystemPropertyImport = 380,

        MtImport = 381,

        PerdisDienst = 382,

        DorlerixVerbundmeldung = 383,

        BerichtUmsatzNachZahlartKassaVerkaeuferDatum = 384,

        WebAccountManagement = 385,

        AboOnline = 386,

        [EnumCodeLongText("APSE", "Abo-Pause")]
        AboPause = 387,

        AboOnlineAccount = 388,

        AboMassenProduktTausch = 389,

        BlockUser = 390,

        SupportTool = 391,

        AboOnlineGutschein = 392,

        AboOnlineApp = 393,

        AboOnlineStammdaten = 394,

        AboOnlineLinkStammdaten = 395,

        AboOnlineContentStammdaten = 396,

        [EnumCodeLongText("PatrisVdvKa", "Patris VDV-KA Adapter")]
        PatrisVdvKaAdapter = 397,

        AboOnlineProduktStammdaten = 398,

        PeWebService = 399,

        HauptbuchExport = 400,

        FlottenkundeEinzahlung = 401,

        Provision = 402,

        BuchungsEngineStammdaten = 403,

        AboOnlineFreigabe = 404,

        FreigabeNachweisArtStammdaten = 405,

        FreigabeVerfahrenStammdaten = 406,

        FreigabeStufeStammdaten = 407,

        BerichtUmsatzNachZahlartKassaVerkaeuferTicketgueltigkeit = 408,

        FtpUploadZugaenge = 410,

        /// <summary>
        /// Declared after FtpUploadZugaenge (410) yet numbered 409, so the two swap order when
        /// sorted by value.
        /// </summary>
        AboFreigabe = 409,

        [EnumCodeLongText("WM", "Wertmarken Massenlauf")]
        AboWertmarken = 411,

        HauptbuchExportCYRIVO = 412,

        Schichtverwaltung = 413,

        SupportToolEndpoint = 414,

        SupportToolSettingsAccess = 415,

        SupportToolEnpointZugriff = 416,

        B2bApiCYRIVO = 417,

        MassenPersonalisierung = 418,

        AboOnlineEinstellungStammdaten = 419,

        AboStatischeBerechtigung = 420,

        AboOnlineAppAccount = 421,

        Ratenvertrag = 422,

        /// <summary>
        /// 423 is the highest value in the enum, so 424 is the lowest number above every member,
        /// and lower gaps such as 32, 136 or 361 are also free. Reusing a taken number gives two
        /// names the same value, and ToString then returns only one of them.
        /// </summary>
        BerichtTransaktionen = 423,

        #endregion
    }
