/*
 * Holds string keys as compile-time constants in one static class and its nested static classes.
 * Top-level constants are flat keys, while nested classes pair a Token value with an optional
 * Features class. Some Features classes expose All, and AtriumStammdaten also Default, as a
 * LicenseTokenContainer built from a string array. Several groups repeat values found elsewhere in
 * the file, so identical strings can sit under different names. Nothing here holds mutable state
 * or depends on call order; everything is reached through member access.
 */
namespace Atrium.License
{
    /// <summary>
    /// Every member is either a const or a static class, so the class has no runtime state. C#
    /// copies const string values into each assembly that reads them at compile time. A changed
    /// value therefore reaches another assembly only after that assembly is rebuilt.
    /// </summary>
    public static class AtriumLicenseTokens
    {
        /// <summary>
        /// The flat keys from here down to ServerMonitor have no Token or Features wrapper. Most
        /// values repeat the member name exactly, but a few differ in spelling, case or
        /// punctuation, so code that compares strings must use the value, not the member name.
        /// </summary>
        public const string EbeAtrigaExport = "EbeAtrigaExport";
        /// <summary>
        /// The value writes RegieZentrum with a capital Z, while the member name does not;
        /// VertriebsstellenRegiezentrum and the nested AboRegiezentrum and EbeRegiezentrum tokens
        /// use the same capitalised spelling.
        /// </summary>
        public const string KundenRegiezentrum = "KundenRegieZentrum";
        public const string VertriebsstellenRegiezentrum = "VertriebsstellenRegieZentrum";
        public const string Mahnwesen = "Mahnwesen";
        public const string Strafantragswesen = "Strafantragswesen";
        public const string AppVerwaltung = "AppVerwaltung";
        public const string FahrplanAuskunft = "FahrplanAuskunft";
        public const string Controlling = "Controlling";
        public const string KassiererAbrechnung = "KassiererAbrechnung";
        public const string Statistik = "Statistik";
        public const string Verkaufsstelle = "Verkaufsstelle";
        public const string Webshop = "Webshop";
        public const string WebshopVerkaufBuchung = "WebshopVerkaufBuchung";
        public const string Fahrplan = "Fahrplan";
        public const string Kassa = "Kassa";
        public const string KassenSicherungsVerordnung = "KassenSicherungsVerordnung";
        public const string IdeaExport = "IdeaExport";
        public const string AndroidOfflineDataDisposal = "AndroidOfflineDataDisposal";
        public const string AtriumEinstellungen = "AtriumEinstellungen";
        public const string Aufgabenplaner = "Aufgabenplaner";
        public const string BenutzerEinstellungen = "BenutzerEinstellungen";
        public const string MTEinstellungen = "MTEinstellungen";
        public const string PersoDruEinstellungen = "PersoDruEinstellungen";
        public const string AtriumProtokoll = "AtriumProtokoll";
        public const string PrintLayoutEditor = "PrintLayoutEditor";
        public const string VeranstaltungsFahrscheine = "VeranstaltungsFahrscheine";
        public const string FapVerwaltung = "FapVerwaltung";
        public const string IonProtokoll = "IonProtokoll";
        public const string VdvDatenStatus = "VdvDatenStatus";
        public const string StammdatenSortierung = "StammdatenSortierung";
        public const string DokumentenArchiveExplorer = "DokumentenArchivExplorer";
        public const string Kassabuch = "Kassabuch";
        public const string SchulungsVerwaltung = "SchulungsVerwaltung";
        public const string WlStammdaten = "WlStammdaten";
        public const string Dienstplaene = "Dienstplaene";
        public const string Gefaehrdungsraster = "Gefaehrdungsraster";
        public const string ErlagscheinVerwaltung = "ErlagscheinVerwaltung";
        public const string ErsatzfahrscheinVerwaltung = "ErsatzfahrscheinVerwaltung";
        public const string TaetigkeitenEditor = "TaetigkeitenEditor";
        public const string TaetigkeitenPaketEditor = "TaetigkeitenPaketEditor";
        public const string Wissenbasis = "Wissenbasis";
        public const string WlStatistik = "WlStatistik";
        public const string Wissenscheck = "Wissenscheck";
        public const string TaxiModul = "TaxiModul";
        public const string HistoryModul = "HistoryModul";
        public const string DatenkorrekturModul = "DatenkorrekturModul";
        public const string MtNachrichten = "MtNachrichten";
        public const string ChatNachrichten = "ChatNachrichten";
        public const string ChatProtokoll = "ChatProtokoll";
        public const string PayTerminalManagement = "PayTerminalManagement";
        /// <summary>
        /// Holds the same value as MtNachrichten above, so both names stand for one key. A switch
        /// cannot have two case labels with equal constant values, so only one of the two names can
        /// appear as a label in the same switch.
        /// </summary>
        public const string MtNachricht = "MtNachrichten";
        public const string Formulare = "Formulare";
        public const string Vkp = "Vkp";
        /// <summary>
        /// The value contains a hyphen that the identifier cannot hold, so the stored key is
        /// GIS-Karte rather than GISKarte.
        /// </summary>
        public const string GISKarte = "GIS-Karte";
        public const string Zeitleiste = "Zeitleiste";
        public const string ControlPanel = "ControlPanel";
        public const string ZeitErfassung = "ZeitErfassung";
        public const string ServiceAnfrage = "ServiceAnfrage";
        public const string WebStammdaten = "WebStammdaten"; // Webstammdaten Webanwendung
        public const string WebBenutzerverwaltung = "WebBenutzerverwaltung"; // Webbenutzerverwaltung Webanwendung
        public const string WebErhebungDienstplan = "WebErhebungDienstplan"; // Web Erhebung und Dienstplan Bearbeitung Webanwendung
        public const string WebMtVerwaltung = "WebMtVerwaltung"; // MT Verwaltung Webanwendung
        public const string WebErhebung = "WebErhebung"; // Erhebung- und Dienstplanbearbeitung Webanwendung
        public const string WebMandantenverwaltung = "WebMandantenverwaltung"; // Mandantenverwaltung Webanwendung
        public const string Gdpdu = "Gdpdu";
        public const string SamServer = "SamServer";
        /// <summary>
        /// This flat key is Stammdaten, while the nested AtriumStammdaten group below uses the
        /// token AtriumStammdaten; the two strings do not match each other.
        /// </summary>
        public const string Stammdaten = "Stammdaten";
        public const string BeKassiererKonto = "BeKassiererKonto";
        public const string Ereignisliste = "Ereignisliste";
        public const string OfflineDatenentsorgung = "OfflineDatenentsorgung";
        public const string KassiererKonto = "KassiererKonto";
        public const string OfflineNachrichten = "OfflineNachrichten";
        public const string Massenlauf = "Massenlauf";
        public const string WebHome = "WebHome";
        /// <summary>
        /// In this run of prefixed constants, each value equals its member name except the two
        /// declared after TelviliaMandanten.
        /// </summary>
        public const string TelviliaBenutzer = "TelviliaBenutzer";
        public const string TelviliaBenutzerMandant = "TelviliaBenutzerMandant";
        public const string TelviliaDienstplan = "TelviliaDienstplan";
        public const string TelviliaDienstplanMandant = "TelviliaDienstplanMandant";
        public const string TelviliaErhebung = "TelviliaErhebung";
        public const string TelviliaErhebungExporte = "TelviliaErhebungExporte";
        public const string TelviliaExportDownload = "TelviliaExportDownload";
        public const string TelviliaFavoritenliste = "TelviliaFavoritenliste";
        public const string TelviliaMandanten = "TelviliaMandanten";
        /// <summary>
        /// This and the next constant carry the same value as TelviliaMandanten, so the three names
        /// resolve to one key.
        /// </summary>
        public const string TelviliaMobileTerminals = "TelviliaMandanten";
        /// <summary>
        /// Because three names share this value, a dictionary keyed by these values throws on the
        /// second Add of the same string. A switch over them can use only one of the three names as
        /// a case label.
        /// </summary>
        public const string TelviliaMobileTerminalsStatus = "TelviliaMandanten";
        public const string TelviliaStammdaten = "TelviliaStammdaten";
        public const string TelviliaVerbundtarife = "TelviliaVerbundtarife";
        public const string TelviliaSonstigeListe = "TelviliaSonstigeListe";
        public const string ServerMonitor = "ServerMonitor";

        /// <summary>
        /// Groups a token with its feature keys: Token names the group, Features holds one key per
        /// feature, and All and Default bundle sets of those keys. The feature strings carry no
        /// prefix, so a feature value alone does not show which token it belongs to.
        /// </summary>
        public static class AtriumStammdaten
        {
            public const string Token = "AtriumStammdaten";

            public static class Features
            {
                public const string Buchungskreis = "Buchungskreis";
                public const string GenerierenMobileDb = "GenerierenMobileDb";
                public const string Schule = "Schule";
                public const string BuchungsEngine = "BuchungsEngine";
                public const string FlottenkundeUmbuchung = "FlottenkundeUmbuchung";
                public const string VorgangNetze = "VorgangNetze";

                /// <summary>
                /// Builds a new string array on every read, because an expression-bodied property
                /// runs its body each time. The array is turned into a LicenseTokenContainer
                /// through an implicit conversion, which must exist for this to compile. It lists
                /// all 23 keys: the six features above plus all 17 in the nested Vertriebssystem
                /// class.
                /// </summary>
                public static LicenseTokenContainer All => new string[]
                {
                    Buchungskreis,
                    GenerierenMobileDb,
                    Schule,
                    BuchungsEngine,
                    FlottenkundeUmbuchung,
                    VorgangNetze,
                    Vertriebssystem.BeanstandungsGrund,
                    Vertriebssystem.BeanstandungsGrundProduktSelektor,
                    Vertriebssystem.BeanstandungsGrundBetrag,
                    Vertriebssystem.Gericht,
                    Vertriebssystem.GeschaeftsPartnerArt,
                    Vertriebssystem.KontoverbindungSperrgrund,
                    Vertriebssystem.KundenBereich,
                    Vertriebssystem.MahnVerfahren,
                    Vertriebssystem.ProduktErsatzGrund,
                    Vertriebssystem.ReferenzNummerArt,
                    Vertriebssystem.RuecklastschriftCode,
                    Vertriebssystem.Sachkonto,
                    Vertriebssystem.VertragsartGruppe,
                    Vertriebssystem.ZahlungsAbstand,
                    Vertriebssystem.ZahlungsAnteil,
                    Vertriebssystem.ZahlungsBedingung,
                    Vertriebssystem.FahrausweisProduktTypBeanstandungsGruende
                };
                /// <summary>
                /// Also rebuilt on each read. It is a 10-key subset of All: Buchungskreis and
                /// BuchungsEngine plus eight Vertriebssystem keys. It leaves out
                /// GenerierenMobileDb, Schule, FlottenkundeUmbuchung, VorgangNetze and nine
                /// Vertriebssystem keys, such as BeanstandungsGrund and Gericht.
                /// </summary>
                public static LicenseTokenContainer Default => new string[]
                {
                    Buchungskreis,
                    BuchungsEngine,
                    Vertriebssystem.KontoverbindungSperrgrund,
                    Vertriebssystem.ProduktErsatzGrund,
                    Vertriebssystem.ReferenzNummerArt,
                    Vertriebssystem.RuecklastschriftCode,
                    Vertriebssystem.Sachkonto,
                    Vertriebssystem.ZahlungsAbstand,
                    Vertriebssystem.ZahlungsAnteil,
                    Vertriebssystem.ZahlungsBedingung
                };
                /// <summary>
                /// Inside Features, the simple name Vertriebssystem binds to this nested class,
                /// even though it is declared after All and Default, because C# resolves names from
                /// the innermost scope outward. All and Default therefore reach these feature keys,
                /// not the top-level Vertriebssystem class, which holds only a Token. Code outside
                /// this class has to spell out the full path.
                /// </summary>
                public static class Vertriebssystem
                {
                    public const string BeanstandungsGrund = "BeanstandungsGrund";
                    public const string BeanstandungsGrundProduktSelektor = "BeanstandungsGrundProduktSelektor";
                    public const string BeanstandungsGrundBetrag = "BeanstandungsGrundBetrag";
                    public const string Gericht = "Gericht";
                    public const string GeschaeftsPartnerArt = "GeschaeftsPartnerArt";
                    public const string KontoverbindungSperrgrund = "KontoverbindungSperrgrund";
                    public const string KundenBereich = "KundenBereich";
                    public const string MahnVerfahren = "MahnVerfahren";
                    public const string ProduktErsatzGrund = "ProduktErsatzGrund";
                    public const string ReferenzNummerArt = "ReferenzNummerArt";
                    public const string RuecklastschriftCode = "RuecklastschriftCode";
                    public const string Sachkonto = "Sachkonto";
                    public const string VertragsartGruppe = "VertragsartGruppe";
                    public const string ZahlungsAbstand = "ZahlungsAbstand";
                    public const string ZahlungsAnteil = "ZahlungsAnteil";
                    public const string ZahlungsBedingung = "ZahlungsBedingung";
                    public const string FahrausweisProduktTypBeanstandungsGruende = "FahrausweisProduktTypBeanstandungsGruende";
                }

            }
        }

        /// <summary>
        /// Follows the same Token-plus-Features layout as AtriumStammdaten, but has no Default and
        /// adds an IgnoreToken string.
        /// </summary>
        public static class TarifUndLinienDaten
        {
            public const string Token = "TarifUndLinienDaten";
            /// <summary>
            /// The value is the Token value with an Ignore prefix and is a separate key. KsvExport,
            /// KvptVerwaltung and SeenTarif each pair their token with an IgnoreToken built the
            /// same way.
            /// </summary>
            public const string IgnoreToken = "IgnoreTarifUndLinienDaten";

            public static class Features
            {
                public const string Gebiet = "Gebiet";
                public const string Linie = "Linie";
                public const string Linienvariante = "Linienvariante";
                public const string PreisMatrix = "PreisMatrix";
                public const string Produktart = "Produktart";
                public const string Produktgruppe = "Produktgruppe";
                public const string Produkttyp = "Produkttyp";
                public const string Rabattgruppe = "Rabattgruppe";
                public const string Rabattstufe = "Rabattstufe";
                public const string Relation = "Relation";
                public const string Station = "Station";
                public const string TlvKonfiguration = "TlvKonfiguration";
                public const string Verkehrsmittel = "Verkehrsmittel";
                public const string Zone = "Zone";
                /// <summary>
                /// ImportWTB is declared here but is not included in All below.
                /// </summary>
                public const string ImportWTB = "ImportWTB";

                /// <summary>
                /// Rebuilt on each read, like the other All properties. It lists 14 of the 15
                /// feature keys and places TlvKonfiguration ahead of Station, unlike the
                /// declaration order, so code that depends on position sees that order.
                /// </summary>
                public static LicenseTokenContainer All => new string[]
                {
                    Gebiet,
                    Linie,
                    Linienvariante,
                    PreisMatrix,
                    Produktart,
                    Produktgruppe,
                    Produkttyp,
                    Rabattgruppe,
                    Rabattstufe,
                    Relation,
                    TlvKonfiguration,
                    Station,
                    Verkehrsmittel,
                    Zone
                };
            }
        }
        /// <summary>
        /// The token value spells RegieZentrum with a capital Z, unlike the class name.
        /// </summary>
        public static class AboRegiezentrum
        {
            public const string Token = "AboRegieZentrum";

            public static class Features
            {
                public const string ETickets = "ETickets";
                /// <summary>
                /// This feature key has the same value as EbeRegiezentrum.Features.Sepa and as
                /// Sepa.Token, so the string alone cannot show which of them it came from.
                /// </summary>
                public const string Sepa = "Sepa";
                public const string EosApp = "EosApp";
                /// <summary>
                /// AboOnline is declared but not included in All, which holds the other three
                /// features.
                /// </summary>
                public const string AboOnline = "AboOnline";

                public static LicenseTokenContainer All => new string[]
                {
                    ETickets,
                    Sepa,
                    EosApp
                };
            }
        }
        /// <summary>
        /// Has one feature, Sepa, and an All that wraps only that key; reading All still builds a
        /// new one-element array each time.
        /// </summary>
        public static class EbeRegiezentrum
        {
            public const string Token = "EbeRegieZentrum";

            public static class Features
            {
                public const string Sepa = "Sepa";

                public static LicenseTokenContainer All => new string[]
                {
                    Sepa
                };
            }
        }

        /// <summary>
        /// The token value is Benutzerverwaltung with a lower-case v, while the class name
        /// capitalises Verwaltung.
        /// </summary>
        public static class BenutzerVerwaltung
        {
            public const string Token = "Benutzerverwaltung";

            public static class Features
            {
                public const string Benutzer = "Benutzer";
                public const string Berechtigungen = "Berechtigungen";
                public const string Benutzergruppen = "Benutzergruppen";
                public const string Abteilungen = "Abteilungen";
                public const string PinErstellung = "PinErstellung";
                public const string LoginProtokoll = "LoginProtokoll";
                /// <summary>
                /// This value differs from the flat WebBenutzerverwaltung key and from the
                /// WebKundeBenutzerVerwaltung token further down.
                /// </summary>
                public const string WebBenutzer = "WebBenutzer";

                /// <summary>
                /// Covers three of the seven feature keys; Abteilungen, PinErstellung,
                /// LoginProtokoll and WebBenutzer are not in it.
                /// </summary>
                public static LicenseTokenContainer All => new string[]
                {
                    Benutzer,
                    Berechtigungen,
                    Benutzergruppen
                };
            }
        }

        /// <summary>
        /// The token value, AtriumVdvKa, carries an Atrium prefix that the class name lacks.
        /// </summary>
        public static class VdvKa
        {
            public const string Token = "AtriumVdvKa";

            public static class Features
            {
                public const string VdvKaAnwendungsfaelle = "VdvKaAnwendungsfaelle";
                public const string VdvKaAboAnwendungsfaelle = "VdvKaAboAnwendungsfaelle";
                public const string KaDlAnwendungsfaelle = "KaDlAnwendungsfaelle";
                public const string KaKvpAnwendungsfaelle = "KaKvpAnwendungsfaelle";
                public const string KaPvAnwendungsfaelle = "KaPvAnwendungsfaelle";
                public const string VdvKaDatenAustausch = "VdvKaDatenAustausch";
                public const string VdvKaDatenZugriff = "VdvKaDatenZugriff";
                public const string VdvKaKvpDls = "VdvKaKvpDls";
                public const string VdvKaMobileTerminalImport = "VdvKaMobileTerminalImport";
                public const string VdvKaTransaktionspruefungen = "VdvKaTransaktionspruefungen";
                public const string DlsRegiezentrum = "DlsRegiezentrum";
                public const string KvpsRegiezentrum = "KvpsRegiezentrum";
                public const string DlsAktionsliste = "DlsAktionsliste";
                public const string KvpsAktionslisten = "KvpsAktionslistem";
                /// <summary>
                /// The value carries a VdvKa prefix that the member name lacks, so lookups must use
                /// VdvKaMacPruefung.
                /// </summary>
                public const string MacPruefung = "VdvKaMacPruefung"; // MAC Prüfung am Verwaltungserver
                public const string VdvBuchungsEngine = "VdvBuchungsEngine";
                public const string ErvsAdapter = "ErvsAdapter";

                /// <summary>
                /// The new[] expression infers string[] because every element is a string constant.
                /// It lists nine of the seventeen features and leaves out VdvKaAboAnwendungsfaelle,
                /// VdvKaDatenAustausch, VdvKaDatenZugriff, VdvKaKvpDls, VdvKaMobileTerminalImport,
                /// VdvKaTransaktionspruefungen, DlsAktionsliste and KvpsAktionslisten.
                /// </summary>
                public static LicenseTokenContainer All => new[]
                {
                    VdvKaAnwendungsfaelle,
                    KaDlAnwendungsfaelle,
                    KaKvpAnwendungsfaelle,
                    KaPvAnwendungsfaelle,
                    DlsRegiezentrum,
                    KvpsRegiezentrum,  
                    MacPruefung,
                    VdvBuchungsEngine,
                    ErvsAdapter
                };
            }

        }

        public static class MtRegistrierung // Android Client Registration
        {
            public const string Token = "MtRegistrierung";

            public static class Features
            {
                /// <summary>
                /// The value is MtVerwaltung, which keeps it apart from other Verwaltung features
                /// such as GutscheinVerwalten and TarifVerwalten. MtBenutzergruppen below likewise
                /// differs from the plain Benutzergruppen key in BenutzerVerwaltung.
                /// </summary>
                public const string Verwaltung = "MtVerwaltung";
                public const string Benutzergruppen = "MtBenutzergruppen";

                public static LicenseTokenContainer All => new string[]
                {
                    Verwaltung,
                    Benutzergruppen
                };
            }

        }

        public static class ServerDatenZugriff
        {
            public const string Token = "ServerDatenZugriff";

            public static class Features
            {
                /// <summary>
                /// The feature values are DatenUpload and DatenDownload, not the shorter member
                /// names Upload and Download.
                /// </summary>
                public const string Upload = "DatenUpload";
                public const string Download = "DatenDownload";

                /// <summary>
                /// Implicitly typed as string[] and covers both features.
                /// </summary>
                public static LicenseTokenContainer All => new[]
                {
                    Upload,
                    Download
                };
            }
        }

        /// <summary>
        /// This class and many of the classes that follow hold only a Token constant with no
        /// Features, so no feature keys sit beneath them.
        /// </summary>
        public static class AboPersoDru
        {
            public const string Token = "AboPersoDru";
        }

        public static class AtriumMonitor
        {
            public const string Token = "AtriumMonitor";
        }

        public static class AtriumWeb
        {
            public const string Token = "AtriumWeb";
        }

        /// <summary>
        /// The class name ends in LicenseTokens, unlike most of its siblings, so references read
        /// AusruestungsVerwaltungLicenseTokens.Token. Its single feature value,
        /// AusruestungsGruppen, carries a prefix that the member name Gruppen lacks, and it has no
        /// All.
        /// </summary>
        public static class AusruestungsVerwaltungLicenseTokens
        {
            public const string Token = "AusruestungsVerwaltung";
            public static class Features
            {
                public const string Gruppen = "AusruestungsGruppen";
            }
        }

        /// <summary>
        /// Features mixes three flat report keys with nested classes that group further report
        /// keys; there is no All, so no bundle of report keys is offered.
        /// </summary>
        public static class Berichte
        {
            public const string Token = "Berichte";

            public static class Features
            {
                public const string Berichtversand = "Berichtversand";
                public const string AbfahrtsHafen = "AbfahrtsHafen";
                public const string TransaktionenMitOffenerBearbeitung = "TransaktionenMitOffenerBearbeitung";

                /// <summary>
                /// Inside Berichte.Features, this nested JALRIRO hides the top-level JALRIRO class,
                /// which holds a Token instead of report keys. Code outside tells the two apart
                /// only by the qualified path.
                /// </summary>
                public static class JALRIRO
                {
                    public const string JalriroFlottenKontoauszug = "JalriroFlottenKontoauszug";
                    public const string JalriroFlottenKontenSaldenListe = "JalriroFlottenKontenSaldenListe";
                    public const string JalriroTarifliste = "JalriroTarifliste";
                    public const string JalriroTransportStatistik = "JalriroTransportStatistik";
                    public const string JalriroTagesabrechnung = "JalriroTagesabrechnung";
                    public const string JalriroKontoauszug = "JalriroKontoauszug";
                    public const string JalriroTarifStueckzahlenStatistik = "JalriroTarifStueckzahlenStatistik";
                    public const string JalriroTarifStatistik = "JalriroTarifStatistik";
                    public const string JalriroUmsatzUebersicht = "JalriroUmsatzUebersicht";
                }

                /// <summary>
                /// Besides the Cyrivo reports, this group reuses the Jalriro report values from
                /// the JALRIRO group, apart from the two Flotten entries.
                /// </summary>
                public static class SeenTarif
                {
                    public const string CyrivoUmsatzKassenkreiseReport = "CyrivoUmsatzKassenkreiseReport";
                    public const string CyrivoGutscheinUebersicht = "CyrivoGutscheinUebersicht";
                    public const string CyrivoUmsatzNachKassa = "CyrivoUmsatzNachKassa";
                    public const string CyrivoTagesjournal = "CyrivoTagesjournal";
                    public const string CyrivoArtikel = "CyrivoArtikel";
                    public const string CyrivoTagesabrechnung = "CyrivoTagesabrechnung";
                    public const string CyrivoEventAuslastung = "CyrivoEventAuslastung";
                    public const string CyrivoGattFaehreOhneGK = "CyrivoGattFaehreOhneGK";
                    public const string CyrivoGattFaehreNurGK = "CyrivoGattFaehreNurGK";
                    public const string CyrivoGattungenAllgemein = "CyrivoGattungenAllgemein";
                    public const string CyrivoKombiticketsDetailliert = "CyrivoKombiticketsDetailliert";
                    public const string CyrivoKommissionNachKunden = "CyrivoKommissionNachKunden";
                    public const string CyrivoKommissionDetailliert = "CyrivoKommissionDetailliert";
                    public const string CyrivoKombiticketsListe = "CyrivoKombiticketsListe";
                    public const string CyrivoKundenProvisionen = "CyrivoKundenProvisionen";
                    public const string CyrivoKundenUmsatzDetailliert = "CyrivoKundenUmsatzDetailliert";
                    public const string CyrivoUebersichtNachAbsatzkanal = "CyrivoUebersichtNachAbsatzkanal";
                    public const string CyrivoUmsatzArtikelgruppeArtikel = "CyrivoUmsatzArtikelgruppeArtikel";
                    public const string CyrivoUmsatzNachHauptVA = "CyrivoUmsatzNachHauptVA";
                    public const string CyrivoUmsatzNachVA = "CyrivoUmsatzNachVA";
                    public const string CyrivoArtikelAllgemein = "CyrivoArtikelAllgemein";
                    public const string CyrivoArtikelDetailliert = "CyrivoArtikelDetailliert";
                    public const string CyrivoRelationenDetailliert = "CyrivoRelationenDetailliert";
                    public const string CyrivoRelationenNachPax = "CyrivoRelationenNachPax";
                    public const string CyrivoRelationenNachStrecken = "CyrivoRelationenNachStrecken";
                    public const string CyrivoUmsatzArtikel = "CyrivoUmsatzArtikel";
                    public const string CyrivoVerkaeuferProvisionen = "CyrivoVerkaeuferProvisionen";
                    public const string CyrivoVerkaeuferProvisionDetailliert = "CyrivoVerkaeuferProvisionDetailliert";
                    /// <summary>
                    /// This key and the next carry no Cyrivo prefix, unlike the rest of the group.
                    /// </summary>
                    public const string UmsatzNachZahlartKassaVerkaeuferDatum = "UmsatzNachZahlartKassaVerkaeuferDatum";
                    public const string UmsatzNachZahlartKassaVerkaeuferTicketgueltigkeit = "UmsatzNachZahlartKassaVerkaeuferTicketgueltigkeit";
                    public const string JalriroTarifliste = "JalriroTarifliste";
                    public const string JalriroTransportStatistik = "JalriroTransportStatistik";
                    public const string JalriroTagesabrechnung = "JalriroTagesabrechnung";
                    public const string JalriroKontoauszug = "JalriroKontoauszug";
                    public const string JalriroTarifStueckzahlenStatistik = "JalriroTarifStueckzahlenStatistik";
                    public const string JalriroTarifStatistik = "JalriroTarifStatistik";
                    public const string JalriroUmsatzUebersicht = "JalriroUmsatzUebersicht";
                }

                public static class TPS
                {
                    public const string DorlerixVerbundmeldung = "DorlerixVerbundmeldung";
                }
                
                /// <summary>
                /// C# names are case-sensitive, so this VertriebsSystem with a capital S is a
                /// different class from both AtriumStammdaten.Features.Vertriebssystem and the
                /// top-level Vertriebssystem token class.
                /// </summary>
                public static class VertriebsSystem
                {
                    public const string KontoAuszug = "KontoAuszug";
                    public const string Saldenliste = "Saldenliste";
                    public const string EbeSaldenliste = "EbeSaldenliste";
                    public const string KundenSaldenliste = "KundenSaldenliste";
                    public const string OffenePostenListe = "OffenePostenListe";
                    public const string MitbuchkontenSaldenliste = "MitbuchkontenSaldenliste";
                    public const string Provision = "Provision";
                    /// <summary>
                    /// The stored value is the shorter Hauptbuch, not the member name
                    /// HauptbuchBericht.
                    /// </summary>
                    public const string HauptbuchBericht = "Hauptbuch";
                    public const string ZugriffsProtokoll = "ZugriffsProtokoll";
                    public const string ServerProtokoll = "ServerProtokoll";
                }

                /// <summary>
                /// Each value equals its member name, including the upper-case WL at the start of
                /// WLTaetigkeitenDetailauswertung, where the others start with Wl.
                /// </summary>
                public static class WiLi
                {
                    public const string WlEinzelGebuehrenAbfrage = "WlEinzelGebuehrenAbfrage";
                    public const string WlTagesmeldungVollstaendig = "WlTagesmeldungVollstaendig";
                    public const string WlLinienAbfrage = "WlLinienAbfrage";
                    public const string WlWissensCheck = "WlWissensCheck";
                    public const string WlKontrollen = "WlKontrollen";
                    public const string WlDurchgefuehrteTaetigkeiten = "WlDurchgefuehrteTaetigkeiten";
                    public const string WlKOZulage = "WlKOZulage";
                    public const string WLTaetigkeitenDetailauswertung = "WLTaetigkeitenDetailauswertung";
                    public const string WlZahlungsvorgaenge = "WlZahlungsvorgaenge";
                }
            }
        }

        public static class WELVITRA
        {
            public const string Token = "WELVITRA";
        }

        public static class MELDAVEL
        {
            public const string Token = "MELDAVEL";
        }

        public static class Datentransfer
        {
            public const string Token = "Datentransfer";
        }

        /// <summary>
        /// The token value is DokumentenToken, not the class name Dokumente; Features has three
        /// keys and no All.
        /// </summary>
        public static class Dokumente
        {
            public const string Token = "DokumentenToken";

            public static class Features
            {
                public const string DokumentenVerwaltung = "DokumentenVerwaltung";
                public const string Kategorien = "Kategorien";
                public const string DokumentBuilder = "DokumentBuilder";
            }
        }

        /// <summary>
        /// DtvExporter and DtvServer are two separate tokens with different values.
        /// </summary>
        public static class DtvExporter
        {
            public const string Token = "DtvExporter";
        }
        public static class DtvServer
        {
            public const string Token = "DtvServer";
        }

        public static class EmailVerteiler
        {
            public const string Token = "EmailVerteiler";

            public static class Features
            {
                public const string Vorlagen = "Vorlagen";
                public const string Verteilergruppen = "Verteilergruppen";
            }
        }

        public static class Finanzwesen
        {
            public const string Token = "Finanzwesen";

            /// <summary>
            /// Like the Features classes of Dokumente and EmailVerteiler, and every Features class
            /// further down, this one has no All property, so its 15 keys are only available one at
            /// a time.
            /// </summary>
            public static class Features
            {
                public const string AboKonten = "AboKonten";
                public const string EbeKonten = "EbeKonten";
                public const string KassiererKonten = "KassiererKonten";
                public const string SachKonten = "SachKonten";
                public const string MitbuchKonten = "MitbuchKonten";
                public const string SachkontoPostenJalriro = "SachkontoPostenJalriro";
                public const string SepaVerwaltung = "SepaVerwaltung";
                public const string BuchungsPeriode = "BuchungsPeriode";
                public const string Geschaeftsjahr = "Geschaeftsjahr";
                public const string Einzahlungen = "Einzahlungen";
                /// <summary>
                /// Shares its value with Berichte.Features.VertriebsSystem.Provision, so the string
                /// alone does not tell the two apart.
                /// </summary>
                public const string Provision = "Provision";
                public const string HauptBuchhaltungExport = "HauptBuchhaltungExport";
                public const string HauptBuchhaltungExportCYRIVO = "HauptBuchhaltungExportCYRIVO";
                public const string SapHauptbuchExport = "SapHauptbuchExport";
                public const string NavisonHauptbuchExport = "NavisonHauptbuchExport";
            }
        }

        /// <summary>
        /// Holds two plain keys with no Token, unlike most of the groups around it.
        /// </summary>
        public static class FormulareModules
        {
            public const string Stoerung = "Stoerung";
            public const string NothaltVerunreinigung = "NothaltVerunreinigung";
        }

        public static class GrossKunde
        {
            public const string Token = "GrossKunde";
        }

        public static class Gss
        {
            public const string Token = "Gss";
        }

        /// <summary>
        /// The token is Gutscheinverwaltung with a lower-case v, and its feature values carry a
        /// Gutschein prefix that the member names lack.
        /// </summary>
        public static class GutscheinVerwaltung
        {
            public const string Token = "Gutscheinverwaltung";

            public static class Features
            {
                public const string Verwaltung = "GutscheinVerwalten";
                public const string Statistik = "GutscheinStatstik";
                public const string Export = "GutscheinExport";
            }
        }

        /// <summary>
        /// The value HauptbuchExport differs from the Finanzwesen feature keys
        /// HauptBuchhaltungExport and SapHauptbuchExport, so none of them match it.
        /// </summary>
        public static class HauptbuchExport
        {
            public const string Token = "HauptbuchExport";
        }

        public static class RALRAREL
        {
            public const string Token = "RALRAREL";
        }

        public static class IncertRedemptionService
        {
            public const string Token = "IncertRedemptionService";
        }

        public static class IonAdapter
        {
            public const string Token = "IonAdapter";
        }

        public static class Kaprion
        {
            public const string Token = "Kaprion";
        }

        public static class Ralmevel
        {
            public const string Token = "Ralmevel";
        }

        public static class KsvExport
        {
            public const string Token = "KsvExport";
            public const string IgnoreToken = "IgnoreKsvExport";
        }

        public static class KvptVerwaltung
        {
            public const string Token = "KvptVerwaltung";
            public const string IgnoreToken = "IgnoreKvptVerwaltung";
        }

        public static class Login
        {
            public const string Token = "Login";
        }

        public static class Materialverwaltung
        {
            public const string Token = "Materialverwaltung";

            public static class Features
            {
                public const string SortimentVerwaltung = "SortimentVerwaltung";
                public const string ChargeVerwaltung = "ChargeVerwaltung";
                public const string LagerVerwaltung = "LagerVerwaltung";
                public const string Inventur = "Inventur";
            }
        }

        public static class MinimalSignatureWebService
        {
            public const string Token = "MinimalSignatureWebService";
        }

        public static class RALLATRO
        {
            public const string Token = "RALLATRO";
        }

        public static class Patris
        {
            public const string Token = "Patris";
        }

        public static class PeWebService
        {
            public const string Token = "PeWebService";
        }

        public static class ProduktVerwaltung
        {
            public const string Token = "ProduktVerwaltung";

            public static class Features
            {
                /// <summary>
                /// The stored value is ProduktMapping, while ProduktSortiment below keeps its
                /// member name as its value.
                /// </summary>
                public const string Mapping = "ProduktMapping";
                public const string ProduktSortiment = "ProduktSortiment";
            }
        }

        public static class LANVIRA
        {
            public const string Token = "LANVIRA";
        }

        public static class PRIRORIO
        {
            public const string Token = "PRIRORIO";
        }

        public static class RVSAdapterDateiHttp
        {
            public const string Token = "RVSAdapterDateiHttp";
        }

        public static class RVSAdapterTransaktionHttp
        {
            public const string Token = "RVSAdapterTransaktionHttp";
        }

        public static class Peldalin
        {
            /// <summary>
            /// The value is in upper case ("PELDALIN") while the class name is not.
            /// </summary>
            public const string Token = "PELDALIN";
        }

        /// <summary>
        /// Reporting, ReportingCyrivo and ReportingJalriro are three separate tokens, each distinct
        /// from the Berichte token and from the top-level JALRIRO token.
        /// </summary>
        public static class Reporting
        {
            public const string Token = "Reporting";
        }

        public static class ReportingCyrivo
        {
            public const string Token = "ReportingCyrivo";
        }

        public static class ReportingJalriro
        {
            public const string Token = "ReportingJalriro";
        }

        /// <summary>
        /// This Token equals the class name, JALRIRO, and differs from the ReportingJalriro value.
        /// </summary>
        public static class JALRIRO
        {
            public const string Token = "JALRIRO";
        }

        public static class Schicht
        {
            public const string Token = "Schicht";

            public static class Features
            {
                public const string OffeneSchichten = "OffeneSchichten";
                public const string OffeneVerkaeufe = "OffeneVerkaeufe";
            }
            
        }

        /// <summary>
        /// Its IgnoreToken follows the Ignore-prefix form. The class shares its name with
        /// Berichte.Features.SeenTarif, which holds report keys and no Token.
        /// </summary>
        public static class SeenTarif
        {
            public const string Token = "SeenTarif";
            public const string IgnoreToken = "IgnoreSeenTarif";
        }

        /// <summary>
        /// Sepa.Token has the value Sepa, the same as the Sepa features under AboRegiezentrum and
        /// EbeRegiezentrum; the features of this class carry a Sepa prefix instead.
        /// </summary>
        public static class Sepa
        {
            public const string Token = "Sepa";

            public static class Features
            {
                public const string SepaGutschriftlauf = "SepaGutschriftlauf";
                public const string SepaImport = "SepaImport";
            }
        }

        public static class StarMicronicsBonPrinter
        {
            public const string Token = "StarMicronicsBonPrinter";
        }

        public static class StatistikDeutschlandTicket
        {
            public const string Token = "StatistikDeutschlandTicket";
        }

        public static class SupportTool
        {
            public const string Token = "SupportTool";
        }

        public static class PriritoBarcode
        {
            public const string Token = "PriritoBarcode";
        }

        public static class PriritoTaxiServer
        {
            public const string Token = "PriritoTaxiServer";
        }

        public static class TAF
        {
            public const string Token = "TAF";
        }

        public static class TarifInfotexte
        {
            public const string Token = "TarifInfotexte";

            public static class Features
            {
                public const string TarifGruppeInfotexte = "TarifGruppeInfotexte";
                public const string TarifArtInfotexte = "TarifArtInfotexte";
                /// <summary>
                /// This feature has the same value as TarifInfotexte.Token, so here the token
                /// string and a feature string coincide.
                /// </summary>
                public const string TarifInfotexte = "TarifInfotexte";
            }
        }

        public static class TarifSignatur
        {
            public const string Token = "TarifSignatur";
        }

        /// <summary>
        /// The token value Tarifverwaltung uses a lower-case v; Verwaltung stores TarifVerwalten
        /// and Export stores TarifExport.
        /// </summary>
        public static class TarifVerwaltung
        {
            public const string Token = "Tarifverwaltung";

            public static class Features
            {
                public const string Verwaltung = "TarifVerwalten";
                public const string Export = "TarifExport";
            }
        }

        public static class MelnovexCard
        {
            public const string Token = "MelnovexCard";
        }

        public static class Trics
        {
            public const string Token = "Trics";
        }

        public static class UicBarcode
        {
            public const string Token = "UicBarcode";
        }

        public static class VRREH
        {
            public const string Token = "VRREH";
        }

        public static class VerbindungsMonitor
        {
            public const string Token = "VerbindungsMonitor";
        }

        public static class Verbund
        {
            public const string Token = "Verbund";

            public static class Features
            {
                public const string Tarifpflege = "Tarifpflege";
                /// <summary>
                /// The value contains an umlaut, Tarifübersicht, so it matches only that exact
                /// character and not an ASCII spelling of the word.
                /// </summary>
                public const string TarifUebersicht = "Tarifübersicht";
                public const string Export = "VerbundExport";
            }
        }

        /// <summary>
        /// Its keys sit in VerfuegbarkeitsDarstellungsFeatures rather than a class named Features,
        /// so a path ending in .Features does not exist for this group.
        /// </summary>
        public static class VerfuegbarkeitsDarstellungLicenseTokens
        {
            public const string Token = "VerfuegbarkeitsDarstellung";
            public static class VerfuegbarkeitsDarstellungsFeatures
            {
                public const string NFCTagverwaltung = "NFCTagverwaltung";
                public const string GruppenVerwaltuing = "GruppenVerwaltuing";
            }
        }

        /// <summary>
        /// Holds one plain key and no Token, like FormulareModules.
        /// </summary>
        public static class VertriebsModule
        {
            public const string VerkaufBarcode = "VerkaufBarcode";
        }

        /// <summary>
        /// This top-level class holds only the Vertriebssystem token; the similarly named nested
        /// classes under AtriumStammdaten.Features and Berichte.Features hold feature and report
        /// keys instead.
        /// </summary>
        public static class Vertriebssystem
        {
            public const string Token = "Vertriebssystem";
        }

        public static class VertriebssytemKvpDls
        {
            public const string Token = "VertriebssytemKvpDls";
        }

        public static class VkImport
        {
            public const string Token = "VkImport";
        }

        public static class Elvinex
        {
            public const string Token = "Elvinex";
        }

        /// <summary>
        /// This value differs from the Benutzerverwaltung token, the flat WebBenutzerverwaltung key
        /// and the WebBenutzer feature, and none of those values match one another.
        /// </summary>
        public static class WebKundeBenutzerVerwaltung
        {
            public const string Token = "WebKundeBenutzerVerwaltung";
        }

        public static class ZebraSnapi
        {
            public const string Token = "ZebraSnapi";
        }
    }
}
