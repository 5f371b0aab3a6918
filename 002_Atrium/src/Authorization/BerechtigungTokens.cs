/*
 * Defines the Atrium permission key strings as const fields, grouped in nested static classes by
 * module and screen. Nothing here has methods or state: a caller names a field, such as
 * BerechtigungTokens.Sepa.SubPermissions.WriteSepaImport, and gets its string. Each field is a
 * compile-time constant, so the compiler copies the value into every caller. A changed value
 * therefore reaches another assembly only when that assembly is rebuilt. The nesting groups names
 * only: no value contains the class path, and the compiler does not check that values are
 * distinct, so two fields with equal strings are the same key.
 */
namespace Atrium.Authorization;

/// <summary>
/// Static, so it cannot be instantiated or inherited. The fields in this region sit directly on the
/// outer class and are reached without a nested class name, for example BerechtigungTokens.Admin.
/// </summary>
public static class BerechtigungTokens
{
    #region Global

    /// <summary>
    /// The is_ values form a group apart from view_ and write_. More is_ keys appear below as
    /// IsKundenCenter, IsBackOffice and AtriumWeb.OnlineVerwalter. Values keep their own casing, as
    /// in is_MT, so copy them exactly instead of building them from member names.
    /// </summary>
    public const string IsAtrium        = "is_Atrium";
    public const string IsMT            = "is_MT";
    public const string IsWebKunde      = "is_WebKunde";
    public const string IsKassa         = "is_Kassa";

    /// <summary>
    /// This is the only value in the file with the auth_ prefix.
    /// </summary>
    public const string AuthorisierungWebserviceSignierung   = "auth_WebserviceSignierung";
    /// <summary>
    /// Value casing does not always follow the member name. Here Fahrplanauskunft is one word with
    /// a lowercase a, and the same happens with Materialverwaltung and Finanzwesen below. A key
    /// cannot be rebuilt from the member name.
    /// </summary>
    public const string ViewFahrplanAuskunft                 = "view_Fahrplanauskunft";
    public const string ViewStatistik                        = "view_Statistik";
    public const string ViewVerbundtarifVerwaltung           = "view_VerbundtarifVerwaltung";
    public const string ViewSchichtverwaltung                = "view_Schichtverwaltung";
    public const string ViewTarifInfotexte                   = "view_TarifInfotexte";
    public const string ViewStammdatenSortierung             = "view_StammdatenSortierung";
    public const string ViewIonProtokoll                     = "view_IonProtokoll";
    public const string ViewVdvDatenStatus                   = "view_VdvDatenStatus";
    public const string ViewKaAnwendungsfaelle               = "view_KaAnwendungsfaelle";
    public const string ViewVeranstaltungsFahrscheine        = "view_VeranstaltungsFahrscheine";
    public const string ViewTaxiModule                       = "view_TaxiModule";
    public const string ViewMtNachrichtenModule              = "view_MtNachrichtenModule";
    public const string ViewAppVerwaltung                    = "view_AppVerwaltung";
    /// <summary>
    /// This view_ and write_ pair shares the exact suffix Materialverwaltung, so swapping the
    /// prefix of one gives the other. The Finanzwesen pair further down follows the same rule.
    /// </summary>
    public const string ViewMaterialVerwaltung               = "view_Materialverwaltung";
    public const string WriteMaterialVerwaltung              = "write_Materialverwaltung";
    public const string ViewFormulare                        = "view_Formulare";
    public const string ViewDokumentenVerwaltung             = "view_DokumentenVerwaltung";
    public const string ViewServiceAnfrage                   = "view_ServiceAnfrage";
    public const string ViewMtVerwaltung                     = "view_MtVerwaltung";
    public const string ViewWebMandantenverwaltung           = "view_WebMandantenverwaltung";
    public const string ViewGdpdu                            = "view_Gdpdu";
    public const string ViewKassiererKonto                   = "view_KassiererKonto";
    public const string ViewOfflineDatenentsorgung           = "view_OfflineDatenentsorgung";
    public const string ViewAtriumImporter                   = "view_AtriumImporter";
    public const string ViewMassenlauf                       = "view_Massenlauf";
    public const string ViewNachrichtenModule                = "view_NachrichtenModule";
    public const string ViewFinanzWesen                      = "view_Finanzwesen";
    public const string WriteFinanzWesen                     = "write_Finanzwesen";
    public const string ViewVertriebstellenabrechnung        = "view_Vertriebstellenabrechnung";

    /// <summary>
    /// The value is ADMIN in capitals with no underscore prefix, unlike the member name and unlike
    /// almost every other key here.
    /// </summary>
    public const string Admin               = "ADMIN";
    public const string IsKundenCenter      = "is_KundenCenter";
    public const string IsBackOffice        = "is_BackOffice";

    /// <summary>
    /// Both values end in Module although the member names do not, so the member name alone does
    /// not give the stored string.
    /// </summary>
    public const string ViewMahnwesen       = "view_MahnwesenModule";
    public const string ViewStrafantragswesen = "view_StrafantragswesenModule";

    public const string UseSamServer        = "use_samServer";
    public const string ViewAtriumProtokoll = "view_AtriumProtokoll";

    /// <summary>
    /// These two keys put access at the end instead of using a leading prefix. The export value is
    /// the bare export_access, with no protocol name in it. It is therefore a different string from
    /// Zugriffsprotokoll.ExportZugriffsprotokoll (export_Zugriffsprotokoll), and any new field
    /// given the plain value export_access would be this same key.
    /// </summary>
    public const string AtriumProtokollZugriff      = "atriumprotokoll_access";
    public const string AtriumProtokollExportZugriff = "export_access";

    /// <summary>
    /// The value starts with a lowercase ueber, so its casing differs from the member name.
    /// </summary>
    public const string ViewUeberAtriumMonitor = "view_ueberAtriumMonitor";
    public const string ViewAtriumSettings  = "view_AtriumSettings";
    public const string ViewAufgabenPlaner  = "view_AufgabenPlaner";
    public const string WriteAufgabenPlaner = "write_AufgabenPlaner";
    /// <summary>
    /// ViewUserSettings and ViewMtSettingsGlobal hold values not built from their member names
    /// (view_BenutzerEinstellungen, view_MTSettings). When tracing a key, search by value, not by
    /// name.
    /// </summary>
    public const string ViewUserSettings    = "view_BenutzerEinstellungen";
    public const string ViewMtSettingsGlobal = "view_MTSettings";
    public const string ViewPersodruSettings = "view_PersoDruEinstellungen";
    public const string ViewFapVerwaltung   = "view_FapVerwaltung";

    /// <summary>
    /// The mt_ values mix casing. mt_Login and mt_Verkauf capitalize the word after the prefix,
    /// while mt_create through mt_editstatus are all lowercase. MtErhebenZugriiff uses the trailing
    /// form mterheben_access, and ViewMtRegistrierung ends in Registry in its value.
    /// </summary>
    public const string MtLogin                 = "mt_Login";
    public const string MtVerkauf               = "mt_Verkauf";
    public const string MtCreate                = "mt_create";
    public const string MtEdit                  = "mt_edit";
    public const string MtDelete                = "mt_delete";
    public const string MtEditStatus            = "mt_editstatus";
    public const string MtFreitextNachricht     = "mt_FreitextNachricht";
    public const string MtTaetigkeitsErfassung  = "mt_Taetigkeitserfassung";
    public const string MtErhebenZugriiff       = "mterheben_access";
    public const string ViewMtRegistrierung     = "view_MtRegistry";

    #endregion

    #region AtriumMonitor

    /// <summary>
    /// The nesting here goes three levels deep: AtriumMonitor, GeraeteDetailWindow,
    /// TransactionIntegrity. Only the C# path carries that depth; the values are flat, so
    /// BookoutTifs is just bookout_Tifs.
    /// </summary>
    public static class AtriumMonitor
    {
        public const string ViewAtriumMonitor = "view_AtriumMonitor";
        public const string ViewGeraeteDetails = "view_GeraeteDetails";

        public static class GeraeteDetailWindow
        {
            public const string ViewMtWartung      = "view_MtWartung";
            public const string ViewMtInformation  = "view_MtInformation";
            /// <summary>
            /// The value adds Geraet at the end, so it is not simply the member name with view_ in
            /// front.
            /// </summary>
            public const string ViewMtEinstellungen = "view_MtEinstellungenGeraet";
            public const string ViewMtProtokoll    = "view_MtProtokoll";

            public const string ViewSecureAccessModule = "view_SecureAccessModule";
            public const string ViewTifDetails     = "view_TifDetails";

            public static class TransactionIntegrity
            {
                /// <summary>
                /// bookout_ is used by this value only.
                /// </summary>
                public const string BookoutTifs    = "bookout_Tifs";
            }
        }
    }
    #endregion

    #region AtriumWeb

    public static class AtriumWeb
    {
        /// <summary>
        /// Token is the class name itself with no prefix, and WebAccount and AboOnline below are
        /// also bare words. AboOnline here and Stammdaten.ViewAboOnline (view_AboOnline) are
        /// different strings despite the shared word.
        /// </summary>
        public const string Token = "AtriumWeb";

        public const string WebAccount = "WebAccount";
        public const string AboOnline = "AboOnline";
        public const string OnlineVerwalter = "is_OnlineVerwalter";
        public const string ViewUntergeordneteKundenDetails = "view_UntergeordneteKundenDetails";
        /// <summary>
        /// access_ appears as a leading prefix only here. Elsewhere access comes last, as in
        /// hgs_access.
        /// </summary>
        public const string AboApi = "access_AboApi";
    }

    #endregion

    #region Benutzerverwaltung

    public static class Benutzerverwaltung
    {
        /// <summary>
        /// The view key is view_AccessControl while the write key is write_Benutzerverwaltung.
        /// Unlike the Token/TokenWrite pairs further down, neither can be derived from the other by
        /// swapping the prefix.
        /// </summary>
        public const string ViewBenutzerVerwaltung  = "view_AccessControl";
        public const string WriteBenutzerVerwaltung = "write_Benutzerverwaltung";
        public const string ViewWebBenutzerverwaltung = "view_WebBenutzerverwaltung";

        /// <summary>
        /// These values carry no Benutzerverwaltung part; ViewPin, for example, is just view_Pin.
        /// The C# path is the only place the grouping shows.
        /// </summary>
        public static class SubPermissions
        {
            public const string ViewBenutzergruppen    = "view_Benutzergruppen";
            public const string ViewBerechtigungen     = "view_Berechtigungen";
            public const string ViewPin                = "view_Pin";
            public const string ViewAnmeldungen        = "view_Anmeldungen";
            public const string ViewZwangsabmeldung    = "view_Zwangsabmeldung";
            /// <summary>
            /// The value contains the non-ASCII character ü. Any file, database or transport
            /// holding this key must keep that same character for a string comparison with this
            /// constant to match.
            /// </summary>
            public const string WritePasswortReset     = "write_PasswortZurücksetzen";
            public const string WriteNewUser           = "write_NeuenBenutzerAnlegen";
            public const string WriteUserGroupManage   = "write_BenutzergruppenVerwalten";
            public const string WriteUserGroupPermission = "write_BenutzergruppenBerechtigung";
        }
    }
    #endregion

    #region Bericht

    public static class Bericht
    {
        public const string ViewBericht                    = "view_Bericht";
        public const string ViewBerichtFlottenKontoauszug   = "view_BerichtFlottenKontoauszug";
        public const string ViewBerichtFlottenKontenSaldenListe = "view_BerichtFlottenKontenSaldenListe";
        public const string ViewBerichtTarifliste          = "view_BerichtTarifliste";
        public const string ViewBerichtTransportStatistik  = "view_BerichtTransportStatistik";
        public const string ViewBerichtTagesabrechnung     = "view_BerichtTagesabrechnung";
        /// <summary>
        /// The value reads view_BerichteVersand, with an e the member name lacks.
        /// </summary>
        public const string ViewBerichtVersand             = "view_BerichteVersand";
    }
    #endregion

    # region Chat

    public static class Chat
    {
        public const string ViewChatProtokoll = "view_ChatProtokoll";
    }

    #endregion

    #region ControllingModul

    public static class ControllingModule
    {
        /// <summary>
        /// The SubPermissions value is this Token with a suffix added by hand:
        /// view_ControllingModul plus _AlleKassierer gives view_ControllingModul_AlleKassierer.
        /// Changing Token does not update the sub key, so both literals must be edited together.
        /// The value says Modul even though the class says Module.
        /// </summary>
        public const string Token = "view_ControllingModul";

        public static class SubPermissions
        {
            /// <summary>
            /// This has the same member name as KassiererModule.SubPermissions.ViewAlleKassierer
            /// but a different module part in the string. Code must qualify the class to get the
            /// intended key.
            /// </summary>
            public const string ViewAlleKassierer = "view_ControllingModul_AlleKassierer";
        }
    }
    #endregion

    #region DLSModule

    public static class DlsModule
    {
        /// <summary>
        /// Token and TokenWrite follow one rule here and in KvpsModule, PrintLayoutEditorModule,
        /// SeenTarifModule and Tarif: view_ and write_ in front of the same suffix, such as
        /// view_DlsModule and write_DlsModule.
        /// </summary>
        public const string Token      = "view_DlsModule";
        public const string TokenWrite = "write_DlsModule";
    }
    #endregion

    #region DokumentenArchivExplorer

    public static class DokumentenArchivExplorer
    {
        public const string ViewDokumentenArchivExplorer = "view_DokumentenArchivExplorer";
        /// <summary>
        /// The Druckvorlagen and Berichte members store different suffixes, Druck and
        /// BerichtVersand, so their values cannot be guessed from the member names.
        /// </summary>
        public const string ViewDokumentenArchivExplorerDruckvorlagen = "view_DokumentenArchivExplorerDruck";
        public const string ViewDokumentenArchivExplorerAbo = "view_DokumentenArchivExplorerAbo";
        public const string ViewDokumentenArchivExplorerEbe = "view_DokumentenArchivExplorerEbe";
        public const string ViewDokumentenArchivExplorerVertriebsAbrechnung = "view_DokumentenArchivExplorerVertriebsAbrechnung";
        public const string ViewDokumentenArchivExplorerEmailVorlagen = "view_DokumentenArchivExplorerEmailVorlagen";
        public const string ViewDokumentenArchivExplorerBerichte = "view_DokumentenArchivExplorerBerichtVersand";
    }
#endregion

    #region EmailVerteiler

    public static class EmailVerteiler
    {
        public const string ViewEmailVerteiler       = "view_EmailVerteiler";
        public const string ViewEmailVorlagen        = "view_EmailVorlagen";
        public const string ViewEmailVerteilergruppen = "view_EmailVerteilergruppen";
    }
    #endregion

    #region Erhebung

    public static class Erhebung
    {
        public const string ViewErhebungDienstplan    = "view_ErhebungDienstplan";
        public const string ViewErhebung              = "view_Erhebung";

        /// <summary>
        /// ErhebungEdit uses the manage_ prefix for both members. EditErhebungDienstplan says Edit
        /// in its name, but its value is manage_ErhebungDienstplan.
        /// </summary>
        public static class ErhebungEdit
        {
            public const string ManageErhebung         = "manage_Erhebung";
            public const string EditErhebungDienstplan = "manage_ErhebungDienstplan";
        }
    }
    #endregion

    #region FahrplanModul

    public static class FahrplanModule
    {
        public const string ViewFahrplan  = "view_Fahrplan";
        public const string WriteFahrplan = "write_Fahrplan";
    }
    #endregion

    #region Gutschein

    public static class GutscheinVerwaltungModule
    {
        public const string ViewGutschein = "view_GutscheinVerwaltung";
    }
    #endregion

    #region Kassa

    public static class Kassa
    {
        public const string ViewKassa = "view_Kassa";
    }
    #endregion

    #region Kassierer

    public static class KassiererModule
    {
        /// <summary>
        /// The same hand-built suffix rule as ControllingModule applies here: view_KassiererModul
        /// plus _AlleKassierer gives the sub key below.
        /// </summary>
        public const string Token = "view_KassiererModul";

        public static class SubPermissions
        {
            public const string ViewAlleKassierer = "view_KassiererModul_AlleKassierer";
        }
    }
    #endregion

    #region KSV

    /// <summary>
    /// The class name ends in Module, but the value is only view_KsvExport.
    /// </summary>
    public static class KsvExportModule
    {
        public const string Token = "view_KsvExport";
    }
    #endregion

    #region KVPS

    public static class KvpsModule
    {
        public const string Token = "view_KvpsModule";
        public const string TokenWrite = "write_KvpsModule";
    }
    #endregion

    #region KvptVerwaltung

    public static class KvptVerwaltungModule
    {
        public const string Token = "view_KvptVerwaltungModule";
    }
    #endregion

    #region PrintLayoutEditor

    public static class PrintLayoutEditorModule
    {
        public const string Token = "view_PrintLayoutEditor";
        public const string TokenWrite = "write_PrintLayoutEditor";
    }
    #endregion

    #region ProduktVerwaltung

    public static class ProduktVerwaltungModule
    {
        public const string ViewProduktVerwaltung = "view_ProduktVerwaltung";
    }
    #endregion

    #region Seen-Tarif

    public static class SeenTarifModule
    {
        public const string Token      = "view_SeenTarifModul";
        public const string TokenWrite = "write_SeenTarifModul";
    }
    #endregion

    #region Sepa

    public static class Sepa
    {
        public const string ViewSepa = "view_Sepa";
        /// <summary>
        /// The two values differ in casing after the prefix: write_sepagutschrift is all lowercase,
        /// while write_sepaImport has a capital I. Compare them as written.
        /// </summary>
        public static class SubPermissions
        {
            public const string WriteSepaGutschrift = "write_sepagutschrift";
            public const string WriteSepaImport     = "write_sepaImport";
        }
    }
    #endregion

    #region Stammdaten

    /// <summary>
    /// Each of the eight View constants from ViewAllgemeineKonfiguration to ViewSystem has a nested
    /// class of matching name further down; ViewAboOnline pairs with AboOnline, ViewSystem with
    /// System, and so on. ViewStammdaten and WriteStammdaten form a view_/write_ pair on one
    /// suffix.
    /// </summary>
    public static class Stammdaten
    {
        public const string ViewStammdaten = "view_Stammdaten";
        public const string WriteStammdaten = "write_Stammdaten";
        
        public const string ViewAllgemeineKonfiguration = "view_AllgemeineKonfiguration";
        public const string ViewVertriebsSystem = "view_VertriebsSystem";
        public const string ViewEbe = "view_Ebe";
        public const string ViewTaetigkeitenBericht = "view_TaetigkeitenBericht";
        public const string ViewAboOnline = "view_AboOnline";
        public const string ViewSchule = "view_Schule";
        public const string ViewBuchungsEngine = "view_BuchungsEngine";
        public const string ViewSystem = "view_System";

        public static class AboOnline
        {
            /// <summary>
            /// Only ViewEinstellungen carries AboOnline in its value. view_Inhalte, view_Links and
            /// view_AboProdukte are short generic strings, so any other field given one of them is
            /// the same key.
            /// </summary>
            public const string ViewInhalte = "view_Inhalte";
            public const string ViewLinks = "view_Links";
            public const string ViewAboProdukte = "view_AboProdukte";
            public const string ViewEinstellungen = "view_AboOnlineEinstellungen";
        }

        public static class AllgemeineKonfiguration
        {
            public const string ViewBuchungsKreis = "view_BuchungsKreis";
            public const string ViewDruckUndMailVorlagen = "view_DruckUndMailVorlagen";
            /// <summary>
            /// This value has a lowercase und, while ViewDruckUndMailVorlagen above has a capital
            /// U.
            /// </summary>
            public const string ViewDruckUndMailVorlagenTextbaustein = "view_DruckundMailVorlagenTextbaustein";
            public const string ViewIdGenerator = "view_IdGenerator";
            public const string ViewKassaStammdaten = "view_KassaStammdaten";
            public const string ViewKassenGeraet = "view_KassenGeraet";
            public const string ViewKassenKreis = "view_KassenKreis";
            public const string ViewKassenSicherungsVerordnung = "view_KassenSicherungsVerordnung";
            public const string ViewLand = "view_Land";
            public const string ViewMassenLaufArten = "view_MassenLaufArten";
            public const string ViewVerkehrsUnternehmen = "view_VerkehrsUnternehmen";
            public const string ViewWaehrung = "view_Waehrung";
            public const string ViewFtpUploadZugaenge = "view_FtpUploadZugaenge";
        }
        
        public static class BuchungsEngine
        {
            public const string ViewBuchungsSchema = "view_BuchungsSchema";
            public const string ViewBuchungsText = "view_BuchungsText";
            public const string ViewControlling = "view_Controlling";
            public const string ViewKontierungsLogik = "view_KontierungsLogik";
            public const string ViewKontierungsSymbol = "view_KontierungsSymbol";
            public const string ViewSachKonto = "view_SachKonto";
            public const string ViewSepaBankFeiertag = "view_SepaBankFeiertag";
            public const string ViewVorgang = "view_Vorgang";
            public const string ViewZahlWegUmbuchung = "view_ZahlWegUmbuchung";
        }
        
        public static class Ebe
        {
            public const string ViewAbschlussGrund = "view_AbschlussGrund";
            public const string ViewAusweisArt = "view_AusweisArt";
            public const string ViewBeanstandungsGrund = "view_BeanstandungsGrund";
            public const string ViewErlassGrund= "view_ErlassGrund";
            public const string ViewFahrAusweisEinzugArt = "view_FahrAusweisEinzugArt";
            public const string ViewFahrAusweisProduktTyp = "view_FahrAusweisProduktTyp";
            public const string ViewFahrGastBegruendung = "view_FahrGastBegruendung";
            public const string ViewFahrGastPosition = "view_FahrGastPosition";
            public const string ViewFahrGastVerhalten = "view_FahrGastVerhalten";
            public const string ViewGericht = "view_Gericht";
            public const string ViewHaarFarbe = "view_HaarFarbe";
            public const string ViewStrafAntragsArt = "view_StrafAntragsArt";
            public const string ViewZahlungsKartenArt = "view_ZahlungsKartenArt";
        }
        
        public static class Schule
        {
            public const string ViewSchulKategorie = "view_SchulKategorie";
            public const string ViewSchulMonatsKalender = "view_SchulMonatsKalender";
            public const string ViewSchulMonatsKalenderEintrag = "view_SchulMonatsKalenderEintrag";
        }
        
        /// <summary>
        /// This nested class is named System. Inside Stammdaten and its nested classes, the simple
        /// name System resolves to this class, so code placed there that needs the System namespace
        /// must write global::System.
        /// </summary>
        public static class System
        {
            public const string ViewMtExport = "view_MtExport";
        }
        
        public static class TaetigkeitenBericht
        {
            public const string ViewBekleidung = "view_Bekleidung";
            public const string ViewKontrollArt = "view_KontrollArt";
            public const string ViewUnterbrechungsGrund = "view_UnterbrechungsGrund";
        }
        
        /// <summary>
        /// This shares its simple name with the top-level BerechtigungTokens.VertriebsSystem class.
        /// Inside Stammdaten the name VertriebsSystem means this nested class, so references to the
        /// other one need the BerechtigungTokens prefix.
        /// </summary>
        public static class VertriebsSystem
        {
            public const string ViewAnrede = "view_Anrede";
            public const string ViewAnschriftArt = "view_AnschriftArt";
            public const string ViewBankenVerzeichnis= "view_BankenVerzeichnis";
            /// <summary>
            /// This value writes FreiGabe with a capital G, unlike view_FreigabeSystemVerfahren on
            /// the next line.
            /// </summary>
            public const string ViewFreigabeSystemNachweisArt = "view_FreiGabeSystemNachweisArt";
            public const string ViewFreigabeSystemVerfahren = "view_FreigabeSystemVerfahren";
            public const string ViewInventarTyp = "view_InventarTyp";
            public const string ViewKontoVerbindungSperrgrund = "view_KontoVerbindungSperrgrund";
            public const string ViewKundenArt = "view_KundenArt";
            public const string ViewKundenBereich = "view_KundenBereich";
            public const string ViewKundenErfassungsGrund = "view_KundenErfassungsGrund";
            public const string ViewKundenSperrGrund = "view_KundenSperrGrund";
            public const string ViewKuendigungsGrund = "view_KuendigungsGrund";
            public const string ViewMahnVerfahren = "view_MahnVerfahren";
            public const string ViewProduktErsatzGrund= "view_ProduktErsatzGrund";
            public const string ViewReferenzNummerArt = "view_ReferenzNummerArt";
            public const string ViewRueckLastschriftCode = "view_RueckLastschriftCode";
            public const string ViewSepaVerwendungsZweck = "view_SepaVerwendungsZweck";
            public const string ViewTitel = "view_Titel";
            public const string ViewVertragsArt = "view_VertragsArt";
            public const string ViewVertragsArtGruppe = "view_VertragsArtGruppe";
            public const string ViewVertragsSperrGrund = "view_VertragsSperrGrund";
            public const string ViewVertreterRolle = "view_VertreterRolle";
            public const string ViewWiederVorlage = "view_WiederVorlage";
            public const string ViewZahlungsAbstand = "view_ZahlungsAbstand";
            public const string ViewZahlungsAnteil= "view_ZahlungsAnteil";
            public const string ViewZahlungsBedingung= "view_ZahlungsBedingung";
            public const string ViewZahlWeg = "view_ZahlWeg";
        }
    }
    #endregion

    #region Tarif

    public static class Tarif
    {
        /// <summary>
        /// SubPermissions values carry no Tarif part, so strings such as view_Zonen or view_Linien
        /// hold no trace of this group.
        /// </summary>
        public const string Token = "view_TarifModul";
        public const string TokenWrite = "write_TarifModul";

        public static class SubPermissions
        {
            public const string ViewProduktTypen = "view_ProduktTypen";
            public const string ViewProduktGruppen = "view_ProduktGruppen";
            public const string ViewProduktArten = "view_ProduktArten";
            public const string ViewProdukte = "view_Produkte";
            public const string ViewRabattgruppen = "view_Rabattgruppen";
            public const string ViewRabattStufen = "view_RabattStufen";
            public const string ViewGebiete = "view_Gebiete";
            public const string ViewZonen = "view_Zonen";
            public const string ViewStationen = "view_Stationen";
            public const string ViewVerkehrsMittel = "view_VerkehrsMittel";
            public const string ViewTagesArten = "view_TagesArten";
            /// <summary>
            /// The value says Varianten where the member name says Variationen.
            /// </summary>
            public const string ViewLinienVariationen = "view_LinienVarianten";
            public const string ViewLinien = "view_Linien";
            public const string ViewTarifWechsel = "view_Tarifwechsel";
            public const string ViewRelationen = "view_Relationen";
            /// <summary>
            /// This is the only key in the class without an underscore prefix:
            /// createMobileTarifDatabase is one camel-case word.
            /// </summary>
            public const string CreateMobileTarifDatabase = "createMobileTarifDatabase";
        }
    }
    #endregion

    #region Vertriebssystem

    public static class VertriebsSystem
    {
        /// <summary>
        /// The three top-level keys here use the view_Vts prefix. ViewVertriebsSystemAllgemein uses
        /// core_, the only core_ value in the file.
        /// </summary>
        public const string ViewPrivateWiedervorlagen = "view_VtsPrivateWiedervorlagen";
        public const string ViewGeloeschteWiedervorlagen = "view_VtsGeloeschteWiedervorlagen";
        public const string ViewKundenDatenMaskieren = "view_VtsKundenDatenMaskieren";

        public const string ViewVertriebsSystemAllgemein = "core_Vertriebssystem";

        public static class AboRegiezentrum
        {
            public const string ViewAboModule   = "view_AboModule";
            public const string WriteAboModule  = "write_AboModule";
            /// <summary>
            /// The member name says Aktive but the value says inaktive, as in view_inaktive_ABO.
            /// AktiveEbeFilter and AktiveKundenFilter below follow the same pattern, so match
            /// stored keys by the value.
            /// </summary>
            public const string AktiveAboFilter = "view_inaktive_ABO";
            public const string OverrideErsatzkartenVorlage = "override_ErsatzkartenVorlage";
            public const string ProduktTauschVergangenheit = "write_Abo_ProduktTausch_Vergangenheit";
        }

        public static class EbeRegiezentrum
        {
            public const string ViewEbeModule   = "view_EbeModule";
            public const string WriteEbeModule  = "write_EbeModule";
            public const string AktiveEbeFilter = "view_inaktive_EBE";
        }

        public static class KundenRegiezentrum
        {
            public const string ViewVtsKundenModule       = "view_VtsKundenModule";
            public const string WriteVtsKundenModule      = "write_VtsKundenModule";
            public const string WriteKundensperreAufheben = "write_KundensperreAufheben";
            public const string AktiveKundenFilter = "view_inaktive_Kunden";
        }

        public static class VertriebsstellenRegiezentrum
        {
            public const string ViewVtsVertriebsstellenModule  = "view_VtsVertriebsstellenModule";
            public const string WriteVtsVertriebsstellenModule = "write_VtsVertriebsstellenModule";
        }

        public static class WebKundeBenutzerVerwaltung
        {
            /// <summary>
            /// The value capitalizes the W inside VerWaltung, so it differs in case from similar
            /// keys elsewhere.
            /// </summary>
            public const string ViewWebKundeBenutzerVerwaltung = "view_WebKundeBenutzerVerWaltung";
        }
    }
    #endregion

    #region TELVILIA

    /// <summary>
    /// Screen keys for the Telvilia module. The matching action keys live in TelviliaEH.
    /// </summary>
    public static class Telvilia
    {
        public const string ViewTelviliaBenutzer = "view_TelviliaBenutzer";
        public const string ViewTelviliaBenutzerMandant = "view_TelviliaBenutzerMandant";
        public const string ViewTelviliaDienstplan = "view_TelviliaDienstplan";
        public const string ViewTelviliaDienstplanMandant = "view_TelviliaDienstplanMandant";
        public const string ViewTelviliaErhebung = "view_TelviliaErhebung";
        public const string ViewTelviliaErhebungExporte = "view_TelviliaErhebungExporte";
        public const string ViewTelviliaExportDownload = "view_TelviliaExportDownload";
        public const string ViewTelviliaFavoritenliste = "view_TelviliaFavoritenliste";
        public const string ViewTelviliaMandanten = "view_TelviliaMandanten";
        public const string ViewTelviliaMobileTerminals = "view_TelviliaMobileTerminals";
        public const string ViewTelviliaMobileTerminalsStatus = "view_TelviliaMobileTerminalsStatus";
        public const string ViewTelviliaStammdaten = "view_TelviliaStammdaten";
        public const string ViewTelviliaVerbundtarife = "view_TelviliaVerbundtarife";
        public const string ViewTelviliaSonstigeListe = "view_TelviliaSonstigeListe";
    }

    public static class TelviliaEH
    {
        /// <summary>
        /// TelviliaEH values put the noun first and the action after, as in tarife_create rather
        /// than create_Tarife, and are mostly lowercase. The two system keys use the trailing
        /// access form.
        /// </summary>
        public const string HintergrundSystemZugriff = "hgs_access";
        public const string HintergrundSystemMtProtokollZugriff = "hgsmtprotokoll_access";
        public const string ErhebungAdminPasswordReset = "erhebungadmin_passwordreset";

        public const string TarifeCreate = "tarife_create";
        public const string TarifeDelete = "tarife_delete";
        public const string TarifeEdit = "tarife_edit";
        public const string TarifeImport = "tarife_import";

        public static class BenutzerMandantModule
        {
            public const string FavoritenEdit = "favoriten_edit";
        }

        public static class BenutzerModule
        {
            /// <summary>
            /// The Erheber values start with a capital E, while every other value in this class is
            /// lowercase.
            /// </summary>
            public const string ErheberCreate = "Erheber_create";
            public const string ErheberDelete = "Erheber_delete";
            public const string ErheberEdit = "Erheber_edit";
            public const string ErheberPasswordReset = "Erheber_passwordreset";
            public const string ErheberEditStatus = "Erheber_editstatus";
            public const string ErhebungAdminCreate = "erhebungadmin_create";
            public const string ErhebungAdminDelete = "erhebungadmin_delete";
            public const string ErhebungAdminEdit = "erhebungadmin_edit";
            public const string ErhebungLesendCreate = "erhebunglesend_create";
            public const string ErhebungLesendDelete = "erhebunglesend_delete";
            public const string ErhebungLesendEdit = "erhebunglesend_edit";
            public const string ErhebungLesendPasswordReset = "erhebunglesend_passwordreset";
            public const string TelviliaCreate = "telvilia_create";
            public const string TelviliaDelete = "telvilia_delete";
            public const string TelviliaEdit = "telvilia_edit";
            public const string TelviliaPasswordReset = "telvilia_passwordreset";
            /// <summary>
            /// The TelviliaAdmin and TelviliaDienstplan members map to values with the "telvilia"
            /// prefix. The member names and values do not follow one pattern.
            /// </summary>
            public const string TelviliaAdminCreate = "vrradmin_create";
            /// <summary>
            /// Like TelviliaAdminCreate, these values use the prefixes vrradmin_ and vrrdienstplan_
            /// rather than telvilia. Only the four plain Telvilia members above use telvilia_, so a
            /// search for telvilia_ finds none of these eight.
            /// </summary>
            public const string TelviliaAdminDelete = "vrradmin_delete";
            public const string TelviliaAdminEdit = "vrradmin_edit";
            public const string TelviliaAdminPasswordReset = "vrradmin_passwordreset";
            public const string TelviliaDienstplanCreate = "vrrdienstplan_create";
            public const string TelviliaDienstplanDelete = "vrrdienstplan_delete";
            public const string TelviliaDienstplanEdit = "vrrdienstplan_edit";
            public const string TelviliaDienstplanPasswordReset = "vrrdienstplan_passwordreset";
        }

        public static class DienstplanModule
        {
            /// <summary>
            /// The member names are only Import and View, and the class name supplies the context
            /// in code. The values dienstplan_import and dienstplan_view carry that context in the
            /// string itself.
            /// </summary>
            public const string Import = "dienstplan_import";
            public const string View = "dienstplan_view";
        }

        public static class ErhebungsDatensatz
        {
            /// <summary>
            /// markdeleted is written as one lowercase word in the value.
            /// </summary>
            public const string MarkDeleted = "erhebungsdatensatz_markdeleted";
            public const string View = "erhebungsdatensatz_view";
        }

        public static class MandantenModule
        {
            public const string MandantenCreate = "mandanten_create";
            public const string MandantenDelete = "mandanten_delete";
            public const string MandantenEdit = "mandanten_edit";
        }
    }
    #endregion

    #region WebStammdaten

    public static class WebStammdaten
    {
        public const string ViewWebStammdaten       = "view_WebStammdaten";

        /// <summary>
        /// Editing keys in this group use manage_, as in ErhebungEdit, rather than write_.
        /// </summary>
        public static class WebStammdatenEdit
        {
            public const string ManageWebStammdaten = "manage_WebStammdaten";
        }
    }
    #endregion

    #region Zugriffsprotokoll

    public static class Zugriffsprotokoll
    {
        public const string ViewZugriffsprotokoll = "view_Zugriffsprotokoll";
        /// <summary>
        /// export_Zugriffsprotokoll names its screen, unlike the bare export_access in the global
        /// region, so the two are distinct strings.
        /// </summary>
        public const string ExportZugriffsprotokoll = "export_Zugriffsprotokoll";
    }
    #endregion
}
