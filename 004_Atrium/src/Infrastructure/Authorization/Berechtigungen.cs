/*
 * Builds the permission catalogue as a tree of string keys. Each nested static class holds a
 * Dictionary that maps a permission key to a Berechtigung made from a display name, a description
 * and the key of its parent. GetAllMappings copies each of these dictionaries into one new
 * dictionary. Parents are named only by key string, so links cross groups freely: Erhebung and
 * Telvilia hang under the "AtriumWeb" key, and nearly every chain ends at a root in Allgemein.
 * Adding a group means declaring a Mapping and adding an AddRange call for it.
 */
using System.Collections.Generic;
using Eos.Collections;

namespace Atrium.Infrastructure.Authorization;

/// <summary>
/// Static container only: it holds the ungrouped Mapping and one nested class per group, with no
/// instance state. A key declared in one class can be named as the parent of an entry in another.
/// Renaming or removing a key therefore means searching every nested class for parent strings that
/// spell it, because nothing here checks that a named parent exists.
/// </summary>
public static class Berechtigungen
{
    /// <summary>
    /// Liefert alle Berechtigungen für die .Net-Translations
    /// </summary>
    /// <returns>Liste aller Berechtigungen.</returns>
    public static IDictionary<string, Berechtigung> GetAllMappings()
    {
        // A new Dictionary is created on each call, so a caller can add or remove keys in the
        // result without touching the static Mapping fields. It uses the default string comparer,
        // so lookups are ordinal and case-sensitive: "Erheber_create" and "erheber_create" are
        // different keys.
        var res = new Dictionary<string, Berechtigung>();
        // The unqualified Mapping here resolves to Berechtigungen.Mapping, the flat list declared
        // below. The nested groups declare fields with the same name, so each of them has to be
        // reached through its class name.
        res.AddRange(Mapping);

        // Allgemein supplies the root keys "is_Atrium", "is_MT", "is_WebKunde" and "is_Kassa",
        // which nearly every other entry names as its parent. Without this call those parent keys
        // would have no entry of their own in the result.
        res.AddRange(Allgemein.Mapping);
        // Brings in the device overview chain, the longest in the file at four links from
        // "bookout_Tifs" up to "is_Atrium".
        res.AddRange(AtriumMonitor.Mapping);
        // Every entry in this group names "is_Atrium" directly, so it depends only on Allgemein
        // being merged.
        res.AddRange(AtriumProtokoll.Mapping);
        // This one group feeds two roots: its first half leads to "is_Atrium" and its last four
        // keys lead to "is_WebKunde". Erhebung and Telvilia also rely on the "AtriumWeb" key that
        // arrives here.
        res.AddRange(AtriumWeb.Mapping);
        // Smallest form of the common view/write pair: "write_AufgabenPlaner" names
        // "view_AufgabenPlaner" as its parent.
        res.AddRange(AufgabenPlaner.Mapping);
        // In this group the specific write keys hang under "write_Benutzerverwaltung", not under
        // the view key, so this group is three links deep below "is_Atrium".
        res.AddRange(BenutzerVerwaltung.Mapping);
        // This is the outer Berechtigungen.Bericht. Its "view_Bericht" is the parent of every
        // entry in ElraDex.Bericht, so both groups must be merged for those entries to find their
        // parent.
        res.AddRange(Bericht.Mapping);
        // A single key under "is_Atrium". It still needs this call to appear in the merged result.
        res.AddRange(Chat.Mapping);
        // Adds "view_ControllingModul_AlleKassierer". It is a separate key from the
        // "view_KassiererModul_AlleKassierer" that KassiererModule adds a few calls below.
        res.AddRange(ControllingModule.Mapping);
        // A view/write pair in which the write key names the view key.
        res.AddRange(DlsModule.Mapping);
        // Six document-type keys that all hang under one "view_DokumentenArchivExplorer" entry.
        res.AddRange(DokumentenArchivExplorer.Mapping);
        // Two children under "view_EmailVerteiler". "view_EmailVorlagen" is a different key from
        // the e-mail template key in DokumentenArchivExplorer.
        res.AddRange(EmailVerteiler.Mapping);
        // Erhebung declares no root of its own. Its top keys name "AtriumWeb", so the chain
        // "manage_Erhebung" to "view_Erhebung" to "AtriumWeb" to "is_Atrium" spans three groups.
        res.AddRange(Erhebung.Mapping);
        // The key "view_Fahrplan" is separate from the ungrouped "view_Fahrplanauskunft" merged
        // earlier, even though both keys share a prefix.
        res.AddRange(FahrplanModule.Mapping);
        // The keys are spelled "view_Finanzwesen" and "write_Finanzwesen" with a lowercase w,
        // unlike the class name, and lookups must use the key spelling.
        res.AddRange(FinanzWesen.Mapping);
        // Single entry under "is_Atrium".
        res.AddRange(GutscheinVerwaltungModule.Mapping);
        // Its only entry is the only one in the file that names "is_Kassa" as its parent.
        res.AddRange(Kassa.Mapping);
        // View key plus its "_AlleKassierer" child.
        res.AddRange(KassiererModule.Mapping);
        // Single entry under "is_Atrium".
        res.AddRange(KsvExportModule.Mapping);
        // View/write pair for the KVPS Regiezentrum.
        res.AddRange(KvpsModule.Mapping);
        // Single entry under "is_Atrium", with a key distinct from the KVPS keys merged just
        // before.
        res.AddRange(KvptVerwaltungModule.Mapping);
        // View/write pair in which "write_Materialverwaltung" names "view_Materialverwaltung".
        res.AddRange(MaterialVerwaltung.Mapping);
        // The Mt group mixes children of "is_MT" and "is_Atrium", so both roots from Allgemein are
        // needed for its chains to close.
        res.AddRange(Mt.Mapping);
        // Single settings key under "is_Atrium".
        res.AddRange(PersoDru.Mapping);
        // View/write pair in which "write_PrintLayoutEditor" names "view_PrintLayoutEditor".
        res.AddRange(PrintLayoutEditorModule.Mapping);
        // Single entry. Its "view_ProduktVerwaltung" is separate from the "view_Produkte" key in
        // Tarif.
        res.AddRange(ProduktVerwaltungModule.Mapping);
        // Two independent heads, "view_RegieCenter" with its write key and "view_ZeitErfassung",
        // both under "is_Atrium".
        res.AddRange(Peldalin.Mapping);
        // Single "use_samServer" key. Its prefix differs from the usual "view_" and must be
        // matched exactly.
        res.AddRange(SamServer.Mapping);
        // View/write pair for the Seen Tarif module.
        res.AddRange(SeenTarifModule.Mapping);
        // The largest group, with eight section keys under "view_Stammdaten" and most of its
        // leaves two links below that key.
        res.AddRange(Stammdaten.Mapping);
        // One flat level: every Tarif key except the head names "view_TarifModul".
        res.AddRange(Tarif.Mapping);
        // Six separate heads under "is_Atrium". None of them is the Stammdaten key
        // "view_VertriebsSystem", which differs only in prefix and casing.
        res.AddRange(VertriebsSystem.Mapping);
        // "view_Sepa" and its two write keys. The two write keys use different casing after the
        // prefix.
        res.AddRange(Sepa.Mapping);
        // Two unrelated keys under "is_Atrium". Neither names the other.
        res.AddRange(Elvinex.Mapping);
        // Every Telvilia entry names "AtriumWeb" as its parent. Merging this group without
        // AtriumWeb would leave all of them pointing at a key that is missing from the result.
        res.AddRange(Telvilia.Mapping);
        // A flat list of action keys that all hang directly under "is_Atrium" and carry empty
        // descriptions.
        res.AddRange(TelviliaEH.Mapping);
        // Merges only the eight top-level ElraDex keys. The nested groups follow as separate
        // calls.
        res.AddRange(ElraDex.Mapping);
        // Nested groups are not reached through ElraDex.Mapping. Each one has to be added on its
        // own line, or its keys are missing from the result.
        res.AddRange(ElraDex.Taetigkeiten.Mapping);
        // Kassabuch keys, headed by "view_WlKassabuch" under "is_Atrium".
        res.AddRange(ElraDex.Kassabuch.Mapping);
        // Inside ElraDex the name Bericht means this nested class, which is different from the
        // outer Bericht merged above.
        res.AddRange(ElraDex.Bericht.Mapping);
        // Gefaehrdungsraster keys. Its leaves use generic key names such as "view_Ubersicht",
        // which share one key space with every other group once merged.
        res.AddRange(ElraDex.Gefaehrdungsraster.Mapping);
        // Carries "view_WissensCheck", which is distinct from "view_BerichtWissensCheck" in
        // ElraDex.Bericht.
        res.AddRange(ElraDex.WissensCheck.Mapping);
        // Single entry under "is_Atrium".
        res.AddRange(ElraDex.Datenkorrektur.Mapping);
        // Verfügbarkeitsdarstellung keys. The head key is spelled with a capital D inside the
        // word, and its children repeat that exact spelling.
        res.AddRange(ElraDex.Verfuegbarkeitsdarstellung.Mapping);
        // Single entry under "is_Atrium".
        res.AddRange(ElraDex.AusruestungsVerwaltung.Mapping);
        // Map keys, whose head "view_Map-Module" contains a hyphen. Key strings are free text, not
        // identifiers.
        res.AddRange(ElraDex.Map.Mapping);
        // Tiko keys, nearly all under "is_MT", which Allgemein supplied at the start of the merge.
        res.AddRange(ElraDex.Tiko.Mapping);
        // Zugriffsprotokoll is declared in the middle of the file but merged last. The order of
        // these calls does not follow declaration order, so a new group has to be added here
        // explicitly, wherever its class sits.
        res.AddRange(Zugriffsprotokoll.Mapping);

        // Returned through the IDictionary interface. Callers that need Dictionary-only members
        // must cast or copy the result.
        return res;
    }

    /// <summary>
    /// Flat list in which every entry names "is_Atrium", and no entry in this file names any of
    /// these keys as its parent. Keys can therefore be added or removed here without touching other
    /// entries. Marking the field static readonly only fixes the reference; the dictionary stays
    /// mutable, and an Add or Remove made on it elsewhere shows up in later GetAllMappings results.
    /// A duplicate key in this initializer makes Dictionary.Add throw while the class initializes,
    /// and the error surfaces as a TypeInitializationException when the static fields are first
    /// used.
    /// </summary>
    public static readonly Dictionary<string, Berechtigung> Mapping = new()
    {
        { "auth_WebserviceSignierung", new Berechtigung("Webservice Signierung", "Erlaubt es dem Benutzer von der konfigurierten IP-Adresse auf den Atrium Webservice Personalisierung u. Signierung zuzugreifen.", "is_Atrium") },
        { "view_AppVerwaltung", new Berechtigung("App Verwaltung", "Erlaubt die Verwaltung der Apps die das System zulässt", "is_Atrium") },
        { "view_AtriumImporter", new Berechtigung("Manueller Datenaustausch", "Erlaubt den Zugriff auf den Atrium-Importer", "is_Atrium") },
        { "view_AtriumSettings", new Berechtigung("Atrium Einstellungen", "Erlaubt die Anzeige der Atrium Einstellungen", "is_Atrium") },
        { "view_DokumentenVerwaltung", new Berechtigung("Dokumentenverwaltung", "Erlaubt die Anzeige der Dokumentenverwaltung.", "is_Atrium") },
        { "view_Fahrplanauskunft", new Berechtigung("Fahrplanauskunft", "Erlaubt die Anzeige der Fahrplanauskunft", "is_Atrium") },
        { "view_FapVerwaltung", new Berechtigung("Fap Verwaltung", "Erlaubt die Anzeige der Fap Verwaltung", "is_Atrium") },
        { "view_Formulare", new Berechtigung("Formulare", "Erlaubt die Anzeige der Formulare.", "is_Atrium") },
        { "view_Gdpdu", new Berechtigung("GDPdU", "Erlaubt die Anzeige des GDPdU Moduls.", "is_Atrium") },
        { "view_IonProtokoll", new Berechtigung("ION-Protokoll", "Erlaubt die Anzeige des ION-Protokolls.", "is_Atrium") },
        { "view_KaAnwendungsfaelle", new Berechtigung("KA-Anwendungsfälle", "Erlaubt die Verwendung der KA-Anwendungsfälle.", "is_Atrium") },
        { "view_KassiererKonto", new Berechtigung("Kassierer Konto", "Erlaubt die den Zugriff auf das Kassierer Konto", "is_Atrium") },
        { "view_MahnwesenModule", new Berechtigung("Mahnwesen", "Erlaubt den Zugriff auf das Mahnwesen.", "is_Atrium") },
        { "view_Massenlauf", new Berechtigung("Massenlauf", "Erlaubt die Anzeige der Massenläufe", "is_Atrium") },
        { "view_NachrichtenModule", new Berechtigung("Nachrichten", "Erlaubt die Anzeige der Nachrichten", "is_Atrium") },
        { "view_OfflineDatenentsorgung", new Berechtigung("Offline Datenentsorgung", "Erlaubt die Offline Datenentsorgung von MT-Daten", "is_Atrium") },
        { "view_ServiceAnfrage", new Berechtigung("Serviceanfrage", "Erlaubt die Anzeige der Serviceanfragen", "is_Atrium") },
        { "view_Statistik", new Berechtigung("Statistik", "Erlaubt die Anzeige der Statistiken", "is_Atrium") },
        { "view_StrafantragswesenModule", new Berechtigung("Strafantragswesen", "Erlaubt den Zugriff auf das Strafantragswesen.", "is_Atrium") },
        { "view_ueberAtriumMonitor", new Berechtigung("Über Atrium-Client", "Erlaubt die Anzeige des \"Über Atrium-Client\" Moduls.", "is_Atrium") },


        { "view_BenutzerEinstellungen", new Berechtigung("Benutzer Einstellungen", "Erlaubt die Anzeige der Benutzer Einstellungen.", "is_Atrium") },

        { "view_VdvDatenStatus", new Berechtigung("VDV-Datenstatus", "Erlaubt die Anzeige des VDV-Datenstatus.", "is_Atrium") },
        { "view_VerbundtarifVerwaltung", new Berechtigung("Verbundtarifverwaltung", "Erlaubt die Verwendung des Verbundtarifverwaltung-Moduls.", "is_Atrium") },
        { "view_VeranstaltungsFahrscheine", new Berechtigung("Veranstaltungs-Fahrscheine", "Erlaubt die Anzeige der Veranstaltungs-Fahrscheine.", "is_Atrium") },
        { "view_TarifInfotexte", new Berechtigung("Tarif - Infotexte", "Erlaubt die Anzeige der Tarif - Infotexte.", "is_Atrium") },
        { "view_Vertriebstellenabrechnung", new Berechtigung("Vertriebstellenabrechnung", "Erlaubt die Anzeige der Vertriebstellenabrechnung.", "is_Atrium") },
    };

    /// <summary>
    /// Device overview permissions, arranged as a chain of detail screens rather than as siblings
    /// of the overview.
    /// </summary>
    public static class AtriumMonitor
    {
        /// <summary>
        /// Trace: "bookout_Tifs" names "view_TifDetails", which names "view_GeraeteDetails", which
        /// names "view_AtriumMonitor", which names "is_Atrium" from Allgemein. Renaming a middle
        /// key means changing the parent string of every entry below it; "view_GeraeteDetails"
        /// alone is named by six entries.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_AtriumMonitor", new Berechtigung("Geräteübersicht", "Erlaubt die Anzeige der Geräteübersicht.", "is_Atrium") },
            { "view_GeraeteDetails", new Berechtigung("Geräte Details", "Erlaubt die Anzeige der Gerätedetails in der Geräteübersicht.", "view_AtriumMonitor") },
            { "view_MtWartung", new Berechtigung("MT Wartung", "Erlaubt die Einsicht der MT-Wartung.", "view_GeraeteDetails") },
            { "view_MtInformation", new Berechtigung("Geräte Information", "Erlaubt die Einsicht der MT-Informationen.", "view_GeraeteDetails") },
            { "view_MtEinstellungenGeraet", new Berechtigung("Geräte Einstellungen", "Erlaubt die Einsicht der MT-Einstellungen.", "view_GeraeteDetails") },
            { "view_MtProtokoll", new Berechtigung("Geräte Protokoll", "Erlaubt die Einsicht des MT-Protokolls.", "view_GeraeteDetails") },
            { "view_SecureAccessModule", new Berechtigung("Secure Access Module", "Erlaubt die Einsicht der MT-SAM´s.", "view_GeraeteDetails") },
            { "view_TifDetails", new Berechtigung("TIF Details", "Erlaubt die Einsicht der TIF Details.", "view_GeraeteDetails") },
            { "bookout_Tifs", new Berechtigung("TIFs ausbuchen", "Erlaubt das Ausbuchen von TIFs.", "view_TifDetails") },
        };
    }

    /// <summary>
    /// Protocol access keys; none of them names another key in this group.
    /// </summary>
    public static class AtriumProtokoll
    {
        /// <summary>
        /// Two entries pass string.Empty as the description. The keys follow a
        /// "&lt;thing&gt;_access" pattern instead of the "view_" prefix, and "export_access" is
        /// generic enough that another group reusing it would collide in the merged key space.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_AtriumProtokoll", new Berechtigung("Atrium Protokoll", "Erlaubt die Anzeige des Atrium Protokolls.", "is_Atrium") },
            { "atriumprotokoll_access", new Berechtigung("Zugriff Atrium Protokoll", string.Empty, "is_Atrium") },
            { "export_access", new Berechtigung("Export Zugriff Atrium Protokoll", string.Empty, "is_Atrium") },
        };
    }

    /// <summary>
    /// "AtriumWeb" is itself a key in this group and the parent of several entries, including some
    /// in Erhebung and Telvilia. Parents are referenced by key string, so an entry may come before
    /// its parent within a dictionary.
    /// </summary>
    public static class AtriumWeb
    {
        /// <summary>
        /// The first five entries and "access_AboApi" lead to "is_Atrium", and the last four lead
        /// to "is_WebKunde". "view_UntergeordneteKundenDetails" sits two links from its root: it
        /// names "is_OnlineVerwalter", which names "is_WebKunde". The unprefixed "AboOnline" key
        /// here is a different entry from "view_AboOnline" in Stammdaten.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_WebMandantenverwaltung", new Berechtigung("Mandantenverwaltung", "Erlaubt das Bearbeiten von Mandanten über Atrium Web.", "AtriumWeb") },
            { "view_MtVerwaltung", new Berechtigung("Mt Verwaltung", "Erlaubt die Anzeige der Mobilteilverwaltung.", "AtriumWeb") },
            { "AtriumWeb", new Berechtigung("Atrium Web", "Erlaubt die Verwendung der Atrium-Website.", "is_Atrium") },
            { "view_WebStammdaten", new Berechtigung("WebStammdaten", "Erlaubt die Anzeige der Stammdaten auf der Website.", "is_Atrium") },
            { "manage_WebStammdaten", new Berechtigung("Stammdaten editieren", "Erlaubt das Bearbeiten der Stammdaten auf der Website.", "view_WebStammdaten") },

            { "access_AboApi", new Berechtigung("Zugriff Abo API", "Erlaubt vollständigen Zugriff auf die Abo API.", "is_Atrium") },

            { "WebAccount", new Berechtigung("Web Account", "Allgemeiner Zugriff auf das Web Login.", "is_WebKunde") },
            { "AboOnline", new Berechtigung("Abo Online", "Erlaubt den Zugriff auf Abo Online.", "is_WebKunde") },
            { "is_OnlineVerwalter", new Berechtigung("Online Verwalter", "Erlaubt die ABO Verwaltung für verknüpfte Kunden und deren untergeordnete Kunden", "is_WebKunde") },
            { "view_UntergeordneteKundenDetails", new Berechtigung("Untergeordnete Kundendetails anzeigen", "Erlaubt die Anzeige von Kundendaten für untergeordnete Verträge.", "is_OnlineVerwalter") }
        };
    }

    /// <summary>
    /// User administration permissions split into a view tier and a write tier.
    /// </summary>
    public static class BenutzerVerwaltung
    {
        /// <summary>
        /// Five sub-screen view keys and "write_Benutzerverwaltung" hang under
        /// "view_AccessControl", and four specific write keys hang under
        /// "write_Benutzerverwaltung". Trace: "write_NeuenBenutzerAnlegen" names
        /// "write_Benutzerverwaltung", which names "view_AccessControl", which names "is_Atrium".
        /// The key "write_PasswortZurücksetzen" contains "ü", so under ordinal comparison a caller
        /// spelling it "ue", or with a decomposed u plus combining mark, finds no entry.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_AccessControl", new Berechtigung("Benutzerverwaltung", "Erlaubt die Anzeige der Benutzerverwaltung.", "is_Atrium") },
            { "write_Benutzerverwaltung", new Berechtigung("Benutzerverwaltung Schreibzugriff", "Erlaubt schreibende Zugriffe auf die Benutzerverwaltung.", "view_AccessControl") },
            { "view_Benutzergruppen", new Berechtigung("Benutzergruppen", "Erlaubt die Anzeige der Benutzergruppen in der Benutzerverwaltung.", "view_AccessControl") },
            { "view_Berechtigungen", new Berechtigung("Berechtigungen", "Erlaubt die Anzeige der Berechtigungen in der Benutzerverwaltung.", "view_AccessControl") },
            { "view_Pin", new Berechtigung("Pin-Verwaltung", "Erlaubt die Anzweige des Pin-Verwaltungsmodules", "view_AccessControl") },
            { "view_Anmeldungen", new Berechtigung("Anmeldungen", "Erlaubt die Anzweige des Anmeldungsmodules", "view_AccessControl") },
            { "view_Zwangsabmeldung", new Berechtigung("Zwangsabmeldung", "Erlaubt die Anzweige der Zwangsabmeldung", "view_AccessControl") },
            { "write_PasswortZurücksetzen", new Berechtigung("Passwort zurücksetzen Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Passwort zurücksetzen in der Benutzerverwaltung.", "write_Benutzerverwaltung") },
            { "write_NeuenBenutzerAnlegen", new Berechtigung("Neuen Benutzer anlegen Schreibzugriff", "Erlaubt schreibende Zugriffe auf das \"Neue Benutzer anlegen\" in der Benutzerverwaltung.", "write_Benutzerverwaltung") },
            { "write_BenutzergruppenVerwalten", new Berechtigung("Benutzergruppen verwalten Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Benutzergruppen verwalten in der Benutzerverwaltung.", "write_Benutzerverwaltung") },
            { "write_BenutzergruppenBerechtigung", new Berechtigung("Benutzergruppenberechtigung zuweisen Schreibzugriff", "Erlaubt schreibende Zugriffe auf das \"Benutzergruppenberechtigung zuweisen\" in der Benutzerverwaltung.", "write_Benutzerverwaltung") }
        };
    }

    /// <summary>
    /// Report keys headed by "view_Bericht", a key that ElraDex.Bericht also builds on.
    /// </summary>
    public static class Bericht
    {
        /// <summary>
        /// All six report keys name "view_Bericht", which names "is_Atrium". Eight entries in
        /// ElraDex.Bericht name "view_Bericht" directly, so changing this key string means changing
        /// those eight parent strings as well.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Bericht", new Berechtigung("Berichte", "Erlaubt die Anzeige der Berichte", "is_Atrium") },
            { "view_BerichtFlottenKontoauszug", new Berechtigung("Flotten Kontoauszug", "Erlaubt die Einsicht des Flotten Kontoauszug.", "view_Bericht") },
            { "view_BerichtFlottenKontenSaldenListe", new Berechtigung("Flotten-Konten Salden-Liste", "Erlaubt die Einsicht der Flotten-Konten Salden-Liste.", "view_Bericht") },
            { "view_BerichtTarifliste", new Berechtigung("Tarifliste", "Erlaubt die Einsicht der Tarifliste.", "view_Bericht") },
            { "view_BerichtTransportStatistik", new Berechtigung("Transport Statistik", "Erlaubt die Einsicht der Transport Statistik.", "view_Bericht") },
            { "view_BerichtTagesabrechnung", new Berechtigung("Tagesabrechnung", "Erlaubt die Einsicht der Tagesabrechnungen.", "view_Bericht") },
            { "view_BerichteVersand", new Berechtigung("Berichtversand Konfiguration", "Erlaubt die Einsicht der Berichtversand Konfiguration.", "view_Bericht") },
        };
    }

    /// <summary>
    /// The roots of the tree.
    /// </summary>
    public static class Allgemein
    {
        /// <summary>
        /// These five entries are built with CreateBasisBerechtigung, which is given only a name
        /// and a description, and no other entry in the file is built that way, so they are the
        /// only keys here with no parent string. "is_BackOffice" and "is_KundenCenter" are ordinary
        /// children of "is_Atrium". No entry in this file names "ADMIN", "is_BackOffice" or
        /// "is_KundenCenter" as its parent.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "ADMIN", Berechtigung.CreateBasisBerechtigung("Administrator", "Erlaubt Vollzugriff auf alle Atrium Module.") },
            { "is_Atrium", Berechtigung.CreateBasisBerechtigung("Atrium", "Basisberechtigung für den Atrium-Client.") },
            { "is_BackOffice", new Berechtigung("Back-Office", "Sagt aus, dass der Benutzer mit dieser Berechtigung im Back-Office arbeitet.", "is_Atrium") },
            { "is_KundenCenter", new Berechtigung("Kunden-Center", "Sagt aus, dass der Benutzer mit dieser Berechtigung im Kunden-Center arbeitet.", "is_Atrium") },
            { "is_MT", Berechtigung.CreateBasisBerechtigung("MT", "Basisberechtigung für TiKo.") },
            { "is_WebKunde", Berechtigung.CreateBasisBerechtigung("Web", "Basisberechtigung für ABO-Online und App.") },
            { "is_Kassa", Berechtigung.CreateBasisBerechtigung("Kassa", "Basisberechtigung für die Kassa.") }
        };
    }

    /// <summary>
    /// A view key with its write key.
    /// </summary>
    public static class AufgabenPlaner
    {
        /// <summary>
        /// The write key names the view key as its parent. DlsModule, FahrplanModule, FinanzWesen,
        /// KvpsModule, MaterialVerwaltung, PrintLayoutEditorModule and SeenTarifModule repeat the
        /// same two-entry shape.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_AufgabenPlaner", new Berechtigung("Aufgabenplaner", "Erlaubt die Anzeige des Aufgabenplaners.", "is_Atrium") },
            { "write_AufgabenPlaner", new Berechtigung("Aufgabenplaner Schreibzugriff", "Erlaubt schreibende Zugriffe auf den Aufgabenplaner.", "view_AufgabenPlaner") }
        };
    }

    /// <summary>
    /// Chat protocol permission.
    /// </summary>
    public static class Chat
    {
        /// <summary>
        /// A single entry under "is_Atrium". The trailing comma after it is allowed in a C#
        /// collection initializer.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_ChatProtokoll", new Berechtigung("Chat Protokoll", "Erlaubt die Anzeige des Chat Protokolls", "is_Atrium") },
        };
    }

    /// <summary>
    /// Controlling module keys.
    /// </summary>
    public static class ControllingModule
    {
        /// <summary>
        /// The child key is the module key plus a suffix, and it names that module key as its
        /// parent. The suffix form is only a naming convention; the parent link comes solely from
        /// the third argument.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_ControllingModul", new Berechtigung("Controlling", "Erlaubt die Anzeige des Controlling-Modules", "is_Atrium") },
            { "view_ControllingModul_AlleKassierer", new Berechtigung("Alle Kassierer in Controlling-Modul", "Erlaubt die Auswahl aus allen Kassierern im Controlling-Modul", "view_ControllingModul") },
        };
    }

    /// <summary>
    /// Permissions for the DLS Regiezentrum.
    /// </summary>
    public static class DlsModule
    {
        /// <summary>
        /// View/write pair in which "write_DlsModule" names "view_DlsModule".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_DlsModule", new Berechtigung("DLS Regiezentrum", "Erlaubt den Zugriff auf das DLS Regiezentrum.", "is_Atrium") },
            { "write_DlsModule", new Berechtigung("DLS Regiezentrum Schreibzugriff", "Erlaubt schreibende Zugriffe auf das DLS Regiezentrum.", "view_DlsModule") }
        };
    }

    /// <summary>
    /// Timetable module keys.
    /// </summary>
    public static class FahrplanModule
    {
        /// <summary>
        /// Pair in which "write_Fahrplan" names "view_Fahrplan". The display name of the write key
        /// mentions the module rather than the view.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Fahrplan", new Berechtigung("Fahrplan", "Erlaubt die Anzeige des Fahrplans", "is_Atrium") },
            { "write_Fahrplan", new Berechtigung("Fahrplanmodul Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Fahrplanmodul.", "view_Fahrplan") }
        };
    }

    /// <summary>
    /// Finance keys. The key casing differs from the class name.
    /// </summary>
    public static class FinanzWesen
    {
        /// <summary>
        /// Pair in which "write_Finanzwesen" names "view_Finanzwesen".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Finanzwesen", new Berechtigung("Finanzwesen", "Erlaubt die Anzeige des Finanzwesens.", "is_Atrium") },
            { "write_Finanzwesen", new Berechtigung("Finanzwesen Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Finanzwesen.", "view_Finanzwesen") }
        };
    }

    /// <summary>
    /// Voucher administration key.
    /// </summary>
    public static class GutscheinVerwaltungModule
    {
        /// <summary>
        /// Single entry under "is_Atrium", with no write counterpart.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_GutscheinVerwaltung", new Berechtigung("Gutscheinverwaltung", "Erlaubt die Anzeige der Gutscheinverwaltung", "is_Atrium") }
        };
    }

    /// <summary>
    /// The only group rooted at "is_Kassa".
    /// </summary>
    public static class Kassa
    {
        /// <summary>
        /// "view_Kassa" names "is_Kassa", not "is_Atrium". It is a separate key from
        /// "view_KassaStammdaten" in Stammdaten, even though both display as "Kassa".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Kassa", new Berechtigung("Kassa", "Erlaubt die Anzeige des Kassamoduls.", "is_Kassa") }
        };
    }

    /// <summary>
    /// Cashier settlement keys.
    /// </summary>
    public static class KassiererModule
    {
        /// <summary>
        /// "view_KassiererModul_AlleKassierer" names "view_KassiererModul", mirroring the
        /// Controlling pair under its own keys.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_KassiererModul", new Berechtigung("Kassiererabrechnung", "Erlaubt die Anzeige der Kassiererabrechnung", "is_Atrium") },
            { "view_KassiererModul_AlleKassierer", new Berechtigung("Alle Kassierer in Kassiererabrechnung", "Erlaubt die Auswahl aus allen Kassierern in der Kassiererabrechnung", "view_KassiererModul") },
        };
    }

    /// <summary>
    /// KSV export key.
    /// </summary>
    public static class KsvExportModule
    {
        /// <summary>
        /// Single entry under "is_Atrium".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_KsvExport", new Berechtigung("Ksv Export", "Erlaubt die Anzeige des Ksv Exports", "is_Atrium") }
        };
    }

    /// <summary>
    /// Permissions for the KVPS Regiezentrum.
    /// </summary>
    public static class KvpsModule
    {
        /// <summary>
        /// Pair in which "write_KvpsModule" names "view_KvpsModule".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_KvpsModule", new Berechtigung("KVPS Regiezentrum", "Erlaubt den Zugriff auf das KVPS Regiezentrum.", "is_Atrium") },
            { "write_KvpsModule", new Berechtigung("KVPS Regiezentrum Schreibzugriff", "Erlaubt schreibende Zugriffe auf das KVPS Regiezentrum.", "view_KvpsModule") }
        };
    }

    /// <summary>
    /// KVPT administration key.
    /// </summary>
    public static class KvptVerwaltungModule
    {
        /// <summary>
        /// Single entry under "is_Atrium".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_KvptVerwaltungModule", new Berechtigung("KVPT Verwaltung", "Erlaubt den Zugriff auf das KVPT Verwaltung Modul.", "is_Atrium") }
        };
    }

    /// <summary>
    /// Material administration keys.
    /// </summary>
    public static class MaterialVerwaltung
    {
        /// <summary>
        /// Pair in which "write_Materialverwaltung" names "view_Materialverwaltung".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Materialverwaltung", new Berechtigung("Materialverwaltung", "Erlaubt die Anzeige der Materialverwaltung.", "is_Atrium") },
            { "write_Materialverwaltung", new Berechtigung("Materialverwaltung Schreibzugriff", "Erlaubt den Zugriff auf die Materialverwaltung.", "view_Materialverwaltung") }
        };
    }

    /// <summary>
    /// Mobile terminal keys that span two roots.
    /// </summary>
    public static class Mt
    {
        /// <summary>
        /// "mt_Login", "mt_FreitextNachricht", "mt_Taetigkeitserfassung" and "mterheben_access"
        /// name "is_MT", and "mt_Verkauf" sits one link deeper under "mt_Login". The rest name
        /// "is_Atrium". Five entries pass string.Empty as the description. These keys use a
        /// lowercase "mt_" prefix while ElraDex.Tiko uses "MT_", and ordinal lookup keeps the two
        /// apart.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "mt_Login", new Berechtigung("MT Login", "Erlaubt den Login am Mobilen Terminal.", "is_MT") },
            { "mt_Verkauf", new Berechtigung("MT Verkauf", "Erlaubt den Verkauf am Mt", "mt_Login") },
            { "view_MTSettings", new Berechtigung("Geräte Einstellungen", "Geräte Einstellungen: Global", "is_Atrium") },
            { "view_MtNachrichtenModule", new Berechtigung("MT Nachrichten", "Erlaubt die Einsicht und Bearbeitung der MT-Nachrichten.", "is_Atrium") },
            { "mt_create", new Berechtigung("MT erstellen", string.Empty, "is_Atrium") },
            { "mt_edit", new Berechtigung("MT bearbeiten", string.Empty, "is_Atrium") },
            { "mt_delete", new Berechtigung("MT löschen", string.Empty, "is_Atrium") },
            { "mt_editstatus", new Berechtigung("MT aktivieren/deaktivieren", string.Empty, "is_Atrium") },
            { "mt_FreitextNachricht", new Berechtigung("Freitextnachricht", "Erlaubt das senden von Freitextnachrichten.", "is_MT") },
            { "mt_Taetigkeitserfassung", new Berechtigung("Tätigkeitserfassung", "Erlaubt das Erfassen von Tätigkeiten am MT", "is_MT") },
            { "mterheben_access", new Berechtigung("Zugriff MT/ Erheben", string.Empty, "is_MT") },
            { "view_MtRegistry", new Berechtigung("MT-Registrierung", "Erlaubt die Anzeige der Mt Registrierung", "is_Atrium") },
        };
    }

    /// <summary>
    /// PersoDru settings key.
    /// </summary>
    public static class PersoDru
    {
        /// <summary>
        /// Single entry under "is_Atrium".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_PersoDruEinstellungen", new Berechtigung("PersoDru Einstellungen", "Erlaubt die Anzeige der PersoDru Einstellungen", "is_Atrium") }
        };
    }

    /// <summary>
    /// Print template editor keys.
    /// </summary>
    public static class PrintLayoutEditorModule
    {
        /// <summary>
        /// Pair in which "write_PrintLayoutEditor" names "view_PrintLayoutEditor".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_PrintLayoutEditor", new Berechtigung("Druckvorlagen Editor", "Erlaubt die Verwaltung der Druckvorlagen", "is_Atrium") },
            { "write_PrintLayoutEditor", new Berechtigung("MT-Druckvorlagen Editor Schreibzugriff", "Erlaubt den Zugriff auf den MT-Druckvorlagen Editor.", "view_PrintLayoutEditor") }
        };
    }

    /// <summary>
    /// Product administration key.
    /// </summary>
    public static class ProduktVerwaltungModule
    {
        /// <summary>
        /// Single entry under "is_Atrium".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_ProduktVerwaltung", new Berechtigung("Produktverwaltung", "Erlaubt die Anzeige der Produktverwaltung.", "is_Atrium") }
        };
    }

    /// <summary>
    /// SamServer access key.
    /// </summary>
    public static class SamServer
    {
        /// <summary>
        /// Single entry under "is_Atrium", keyed with a "use_" prefix.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "use_samServer", new Berechtigung("SamServer", "Erlaubt den Zugriff auf den SamServer", "is_Atrium") }
        };
    }

    /// <summary>
    /// Seen Tarif keys.
    /// </summary>
    public static class SeenTarifModule
    {
        /// <summary>
        /// Pair in which "write_SeenTarifModul" names "view_SeenTarifModul".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_SeenTarifModul", new Berechtigung("Seen Tarif", "Erlaubt die Anzeige des Seen Tarif-Moduls", "is_Atrium") },
            { "write_SeenTarifModul", new Berechtigung("Seen Tarif Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Seen Tarif Modul", "view_SeenTarifModul") }
        };
    }

    /// <summary>
    /// Access protocol keys.
    /// </summary>
    public static class Zugriffsprotokoll
    {
        /// <summary>
        /// "export_Zugriffsprotokoll" names "view_Zugriffsprotokoll", so export sits below viewing
        /// in the tree.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Zugriffsprotokoll", new Berechtigung("Zugriffsprotokoll", "Erlaubt die Anzeige des Zugriffprotokolls", "is_Atrium") },
            { "export_Zugriffsprotokoll", new Berechtigung("Zugriffsprotokoll exportieren", "Erlaubt das Exportieren der Zugriffsprotokolls.", "view_Zugriffsprotokoll") },
        };
    }

    /// <summary>
    /// Document archive keys, with one child per document type.
    /// </summary>
    public static class DokumentenArchivExplorer
    {
        /// <summary>
        /// Six children name "view_DokumentenArchivExplorer", and none of them has children of its
        /// own. A new document type needs only another entry naming that head key.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_DokumentenArchivExplorer", new Berechtigung("Dokumentenarchiv Explorer", "Erlaubt die Einsicht von Dokumenten im Dokumentenarchiv.", "is_Atrium") },
            { "view_DokumentenArchivExplorerDruck", new Berechtigung("Druck", "Erlaubt die Einsicht von Druck-Dokumenten im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
            { "view_DokumentenArchivExplorerAbo", new Berechtigung("Abo", "Erlaubt die Einsicht von ABO-Dokumenten im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
            { "view_DokumentenArchivExplorerEbe", new Berechtigung("Ebe", "Erlaubt die Einsicht von EBE-Dokumenten im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
            { "view_DokumentenArchivExplorerVertriebsAbrechnung", new Berechtigung("Vertriebsstellen", "Erlaubt die Einsicht von Vertriebsstellen-Dokumenten im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
            { "view_DokumentenArchivExplorerEmailVorlagen", new Berechtigung("Email Vorlage", "Erlaubt die Einsicht von Emailvorlagen im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
            { "view_DokumentenArchivExplorerBerichtVersand", new Berechtigung("Bericht Versand", "Erlaubt die Einsicht von Berichten im Dokumentenarchiv Explorer.", "view_DokumentenArchivExplorer") },
        };
    }

    /// <summary>
    /// E-mail distribution keys.
    /// </summary>
    public static class EmailVerteiler
    {
        /// <summary>
        /// Two children name "view_EmailVerteiler". "view_EmailVorlagen" is a different key from
        /// "view_DokumentenArchivExplorerEmailVorlagen" in the archive group.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_EmailVerteiler", new Berechtigung("Email Verteiler", "Erlaubt die Anzeige des Email Verteilers.", "is_Atrium") },
            { "view_EmailVorlagen", new Berechtigung("Email Vorlagen", "Erlaubt die Anzeige der Email Vorlagen im Email Verteiler Modul", "view_EmailVerteiler") },
            { "view_EmailVerteilergruppen", new Berechtigung("Email Verteilergruppen", "Erlaubt die Einsicht der Email Verteilergruppen.", "view_EmailVerteiler") }
        };
    }

    /// <summary>
    /// Survey keys that hang from another group's key.
    /// </summary>
    public static class Erhebung
    {
        /// <summary>
        /// Both heads name "AtriumWeb", and each manage key names its own view key. Trace:
        /// "manage_ErhebungDienstplan" names "view_ErhebungDienstplan", which names "AtriumWeb",
        /// which names "is_Atrium".
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Erhebung", new Berechtigung("Erhebung Anzeigen", "Erlaubt die Anzeige der Erhebungen.", "AtriumWeb") },
            { "view_ErhebungDienstplan", new Berechtigung("Erhebung Dienstplan", "Erlaubt die Anzeige des Dienstplanes.", "AtriumWeb") },
            { "manage_Erhebung", new Berechtigung("Erhebung Editieren", "Erlaubt das Bearbeiten von Erhebungen.", "view_Erhebung") },
            { "manage_ErhebungDienstplan", new Berechtigung("Erhebung Dienstplan Editieren", "Erlaubt die Bearbeitung des Dienstplanes.", "view_ErhebungDienstplan") },
        };
    }

    /// <summary>
    /// Regiecenter and time tracking keys.
    /// </summary>
    public static class Peldalin
    {
        /// <summary>
        /// Two independent heads under "is_Atrium". "write_RegieCenter" names "view_RegieCenter",
        /// while "view_ZeitErfassung" has no children.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_RegieCenter", new Berechtigung("Regiecenter-Leserecht", "Leseberechtigung für die Regiecenter-Module", "is_Atrium") },
            { "write_RegieCenter", new Berechtigung("Regiecenter-Schreibrecht", "Schreib-Berechtigung für die Regiecenter-Module", "view_RegieCenter") },

            { "view_ZeitErfassung", new Berechtigung("Zeiterfassung", "Berechtigung zur Anzeige der Zeiterfassung", "is_Atrium") }
        };
    }

    /// <summary>
    /// SEPA keys.
    /// </summary>
    public static class Sepa
    {
        /// <summary>
        /// Both write keys name "view_Sepa". Their casing differs ("write_sepagutschrift" against
        /// "write_sepaImport"), and lookups must match each one exactly.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Sepa", new Berechtigung("Sepa", "Erlaubt den Zugriff auf das SEPA Modul.", "is_Atrium") },
            { "write_sepagutschrift", new Berechtigung("Gutschriftschreibzugriff", "Erlaubt Erstellung von SEPA Gutschrift-Dateien.", "view_Sepa") },
            { "write_sepaImport", new Berechtigung("Sepaimport", "Erlaubt das Importieren und Veararbeiten von Sepadateien", "view_Sepa") }
        };
    }

    /// <summary>
    /// Master data permissions arranged as sections with leaves.
    /// </summary>
    public static class Stammdaten
    {
        /// <summary>
        /// "write_Stammdaten" and eight section keys name "view_Stammdaten":
        /// AllgemeineKonfiguration, VertriebsSystem, Ebe, TaetigkeitenBericht, AboOnline, Schule,
        /// BuchungsEngine and System. Each leaf names its section key. "view_StammdatenSortierung"
        /// instead names "is_Atrium" directly. Trace: "view_MtExport" names "view_System", which
        /// names "view_Stammdaten", which names "is_Atrium". Moving a leaf to another section
        /// changes only its third argument.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_Stammdaten", new Berechtigung("Atrium Stammdaten", "Erlaubt die Anzeige der Atrium Stammdaten", "is_Atrium") },
            { "write_Stammdaten", new Berechtigung("Stammdaten Schreibzugriff", "Erlaubt schreibende Zugriffe auf die Stammdaten.", "view_Stammdaten") },
            { "view_StammdatenSortierung", new Berechtigung("Stammdaten Sortierung", "Erlaubt die Anzeige der Stammdaten Sortierung.", "is_Atrium") },
            
            { "view_AllgemeineKonfiguration", new Berechtigung("Allgemeine Konfiguration", "Erlaubt die Anzeige der Allgemeinen Konfigurationen in den Stammdaten", "view_Stammdaten") },
            { "view_BuchungsKreis", new Berechtigung("Buchungskreis", "Erlaubt lesenden und schreibenden Zugriff auf Buchungskreis", "view_AllgemeineKonfiguration") },
            { "view_DruckUndMailVorlagen", new Berechtigung("Druck- und Mailvorlagen", "Erlaubt lesenden und schreibenden Zugriff auf die Druck- und Mailvorlagen", "view_AllgemeineKonfiguration") },
            { "view_DruckundMailVorlagenTextbaustein", new Berechtigung("Druck- und Mailvorlagen Textbaustein", "Erlaubt lesenden und schreibenden Zugriff auf die Textbausteine der Druck- und Mailvorlagen", "view_AllgemeineKonfiguration") },
            { "view_IdGenerator", new Berechtigung("Id-Generator", "Erlaubt lesenden und schreibenden Zugriff auf den Id-Generator", "view_AllgemeineKonfiguration") },
            { "view_KassaStammdaten", new Berechtigung("Kassa", "Erlaubt lesenden und schreibenden Zugriff auf Kassa", "view_AllgemeineKonfiguration") },
            { "view_KassenGeraet", new Berechtigung("Kassengerät", "Erlaubt lesenden und schreibenden Zugriff auf Kassengerät", "view_AllgemeineKonfiguration") },
            { "view_KassenKreis", new Berechtigung("Kassenkreis", "Erlaubt lesenden und schreibenden Zugriff auf Kassenkreis", "view_AllgemeineKonfiguration") },
            { "view_KassenSicherungsVerordnung", new Berechtigung("Kassensicherungsverordnung", "Erlaubt lesenden und schreibenden Zugriff auf Kassensicherungsverordnung", "view_AllgemeineKonfiguration") },
            { "view_Land", new Berechtigung("Land", "Erlaubt lesenden und schreibenden Zugriff auf die Länderkonfiguration", "view_AllgemeineKonfiguration") },
            { "view_MassenLaufArten", new Berechtigung("Massenlaufarten", "Erlaubt lesenden und schreibenden Zugriff auf Massenlaufarten", "view_AllgemeineKonfiguration") },
            { "view_VerkehrsUnternehmen", new Berechtigung("Verkehrsunternehmen", "Erlaubt lesenden und schreibenden Zugriff auf Verkehrsunternehmen", "view_AllgemeineKonfiguration") },
            { "view_Waehrung", new Berechtigung("Währung", "Erlaubt lesenden und schreibenden Zugriff auf Währung", "view_AllgemeineKonfiguration") },
            { "view_FtpUploadZugaenge", new Berechtigung("FTP-Upload", "Erlaubt lesenden und schreibenden Zugriff auf FTP-Upload Zugänge", "view_AllgemeineKonfiguration") },

            { "view_VertriebsSystem", new Berechtigung("Vertriebssystem", "Erlaubt die Anzeige des Vertriebssystems in den Stammdaten", "view_Stammdaten") },
            { "view_Anrede", new Berechtigung("Anrede", "Erlaubt lesenden und schreibenden Zugriff auf Anrede", "view_VertriebsSystem") },
            { "view_AnschriftArt", new Berechtigung("Anschriftart", "Erlaubt lesenden und schreibenden Zugriff auf Anschriftart", "view_VertriebsSystem") },
            { "view_BankenVerzeichnis", new Berechtigung("Bankenverzeichnis", "Erlaubt lesenden und schreibenden Zugriff auf Bankenverzeichnis", "view_VertriebsSystem") },
            { "view_FreiGabeSystemNachweisArt", new Berechtigung("Freigabesystem-Nachweisart", "Erlaubt lesenden und schreibenden Zugriff auf Freigabesystem-Nachweisart", "view_VertriebsSystem") },
            { "view_FreigabeSystemVerfahren", new Berechtigung("Freigabesystem-Verfahren", "Erlaubt lesenden und schreibenden Zugriff auf Freigabesystem-Verfahren", "view_VertriebsSystem") },
            { "view_InventarTyp", new Berechtigung("Inventartyp", "Erlaub lesenden und schreibenden Zugriff auf Inventartyp", "view_VertriebsSystem") },
            { "view_KontoVerbindungSperrgrund", new Berechtigung("Kontoverbindung-Sperrgrund", "Erlaub lesenden und schreibenden Zugriff auf Kontoverbindung-Sperrgrund", "view_VertriebsSystem") },
            { "view_KundenArt", new Berechtigung("Kundenart", "Erlaubt lesenden und schreibenden Zugriff auf Kundenart", "view_VertriebsSystem") },
            { "view_KundenBereich", new Berechtigung("Kundenbereich", "Erlaubt lesenden und schreibenden Zugriff auf Kundenbereich", "view_VertriebsSystem") },
            { "view_KundenErfassungsGrund", new Berechtigung("Kundenerfassungsgrund", "Erlaubt lesenden und schreibenden Zugriff auf Kundenerfassungsgrund", "view_VertriebsSystem") },
            { "view_KundenSperrGrund", new Berechtigung("Kundensperrgrund", "Erlaubt lesenden und schreibenden Zugriff auf Kundensperrgrund", "view_VertriebsSystem") },
            { "view_KuendigungsGrund", new Berechtigung("Kündigungsgrund", "Erlaubt lesenden und schreibenden Zugriff auf Kündigungsgrund", "view_VertriebsSystem") },
            { "view_MahnVerfahren", new Berechtigung("Mahnverfahren", "Erlaubt lesenden und schreibenden Zugriff auf Mahnverfahren", "view_VertriebsSystem") },
            { "view_ProduktErsatzGrund", new Berechtigung("Produktersatzgrund", "Erlaubt lesenden und schreibenden Zugriff auf Produktersatzgrund", "view_VertriebsSystem") },
            { "view_ReferenzNummerArt", new Berechtigung("Referenznummernart", "Erlaubt lesenden und schreibenden Zugriff auf Referenznummernart", "view_VertriebsSystem") },
            { "view_RueckLastschriftCode", new Berechtigung("Rücklastschrift-Code", "Erlaubt lesenden und schreibenden Zugriff auf Rücklastschrift-Code", "view_VertriebsSystem") },
            { "view_SepaVerwendungsZweck", new Berechtigung("Sepa-Verwendungszweck", "Erlaubt lesenden und schreibenden Zugriff auf Sepa-Verwendungszweck", "view_VertriebsSystem") },
            { "view_Titel", new Berechtigung("Titel", "Erlaubt lesenden und schreibenden Zugriff auf Titel", "view_VertriebsSystem") },
            { "view_VertragsArt", new Berechtigung("Vertragsart", "Erlaubt lesenden und schreibenden Zugriff auf Vertragsart", "view_VertriebsSystem") },
            { "view_VertragsArtGruppe", new Berechtigung("Vertragsartgruppe", "Erlaubt lesenden und schreibenden Zugriff auf Vertragsartgruppe", "view_VertriebsSystem") },
            { "view_VertragsSperrGrund", new Berechtigung("Vertragssperrgrund", "Erlaubt lesenden und schreibenden Zugriff auf Vertragssperrgrund", "view_VertriebsSystem") },
            { "view_VertreterRolle", new Berechtigung("Vertreterrolle", "Erlaubt lesenden und schreibenden Zugriff auf Vertreterrolle", "view_VertriebsSystem") },
            { "view_WiederVorlage", new Berechtigung("Wiedervorlage", "Erlaubt lesenden und schreibenden Zugriff auf Wiedervorlage", "view_VertriebsSystem") },
            { "view_ZahlungsAbstand", new Berechtigung("Zahlungsabstand", "Erlaubt lesenden und schreibenden Zugriff auf Zahlungsabstand", "view_VertriebsSystem") },
            { "view_ZahlungsAnteil", new Berechtigung("Zahlungsanteil", "Erlaubt lesenden und schreibenden Zugriff auf Zahlungsanteil", "view_VertriebsSystem") },
            { "view_ZahlungsBedingung", new Berechtigung("Zahlungsbedingung", "Erlaubt lesenden und schreibenden Zugriff auf Zahlungsbedingung", "view_VertriebsSystem") },
            { "view_ZahlWeg", new Berechtigung("Zahlweg", "Erlaubt lesenden und schreibenden Zugriff auf Zahlweg", "view_VertriebsSystem") },

            { "view_Ebe", new Berechtigung("EBE", "Erlaubt die Anzeige des EBE in den Stammdaten", "view_Stammdaten") },
            { "view_AbschlussGrund", new Berechtigung("Abschlussgrund", "Erlaubt lesenden und schreibenden Zugriff auf Abschlussgrund", "view_Ebe") },
            { "view_AusweisArt", new Berechtigung("Ausweisart", "Erlaubt lesenden und schreibenden Zugriff auf Ausweisart", "view_Ebe") },
            { "view_BeanstandungsGrund", new Berechtigung("Beanstandungsgrund", "Erlaubt lesenden und schreibenden Zugriff auf Beanstandungsgrund", "view_Ebe") },
            { "view_ErlassGrund", new Berechtigung("Erlassgrund", "Erlaubt lesenden und schreibenden Zugriff auf Erlassgrund", "view_Ebe") },
            { "view_FahrAusweisEinzugArt", new Berechtigung("Fahrausweiseinzugart", "Erlaubt lesenden und schreibenden Zugriff auf Fahrausweiseinzugart", "view_Ebe") },
            { "view_FahrAusweisProduktTyp", new Berechtigung("Fahrausweisprodukttyp", "Erlaubt lesenden und schreibenden Zugriff auf Fahrausweisprodukttyp", "view_Ebe") },
            { "view_FahrGastBegruendung", new Berechtigung("Fahrgastbegründung", "Erlaubt lesenden und schreibenden Zugriff auf Fahrgastbegründung", "view_Ebe") },
            { "view_FahrGastPosition", new Berechtigung("Fahrgastposition", "Erlaubt lesenden und schreibenden Zugriff auf Fahrgastposition", "view_Ebe") },
            { "view_FahrGastVerhalten", new Berechtigung("Fahrgastverhalten", "Erlaubt lesenden und schreibenden Zugriff auf Fahrgastverhalten", "view_Ebe") },
            { "view_Gericht", new Berechtigung("Gericht", "Erlaubt lesenden und schreibenden Zugriff auf Gericht", "view_Ebe") },
            { "view_HaarFarbe", new Berechtigung("Haarfarbe", "Erlaubt lesenden und schreibenden Zugriff auf Haarfarbe", "view_Ebe") },
            { "view_StrafAntragsArt", new Berechtigung("Strafantragsart", "Erlaubt lesenden und schreibenden Zugriff auf Strafantragsart", "view_Ebe") },
            { "view_ZahlungsKartenArt", new Berechtigung("Zahlungskartenart", "Erlaubt lesenden und schreibenden Zugriff auf Zahlungskartenart", "view_Ebe") },

            { "view_TaetigkeitenBericht", new Berechtigung("Tätigkeitenbericht", "Erlaubt die Anzeige des Tätigkeitenberichts in den Stammdaten", "view_Stammdaten") },
            { "view_Bekleidung", new Berechtigung("Bekleidung", "Erlaubt lesenden und schreibenden Zugriff auf Bekleidung", "view_TaetigkeitenBericht") },
            { "view_KontrollArt", new Berechtigung("Kontrollart", "Erlaubt lesenden und schreibenden Zugriff auf Kontrollart", "view_TaetigkeitenBericht") },
            { "view_UnterbrechungsGrund", new Berechtigung("Unterbrechungsgrund", "Erlaubt lesenden und schreibenden Zugriff auf Unterbrechnungsgrund", "view_TaetigkeitenBericht") },

            { "view_AboOnline", new Berechtigung("Abo Online", "Erlaubt die Anzeige von Abo Online in den Stammdaten", "view_Stammdaten") },
            { "view_Inhalte", new Berechtigung("Inhalte", "Erlaubt lesenden und schreibenden Zugriff auf Inhalte", "view_AboOnline") },
            { "view_Links", new Berechtigung("Links", "Erlaubt lesenden und schreibenden Zugriff auf Links", "view_AboOnline") },
            { "view_AboProdukte", new Berechtigung("Produkte", "Erlaubt lesenden und schreibenden Zugriff auf Produkte", "view_AboOnline") },
            { "view_AboOnlineEinstellungen", new Berechtigung("Einstellungen", "Erlaubt lesenden und schreibenden Zugriff auf ABO Online Einstellungen", "view_AboOnline") },

            { "view_Schule", new Berechtigung("Schule", "Erlaubt die Anzeige von Schule in den Stammdaten", "view_Stammdaten") },
            { "view_SchulKategorie", new Berechtigung("Schulkategorie", "Erlaubt lesenden und schreibenden Zugriff auf Schulkategorie", "view_Schule") },
            { "view_SchulMonatsKalender", new Berechtigung("Schulmonatskalender", "Erlaubt lesenden und schreibenden Zugriff auf Schulmonatskalender", "view_Schule") },
            { "view_SchulMonatsKalenderEintrag", new Berechtigung("Schulmonatskalendereintrag", "Erlaubt lesenden und schreibenden Zugriff auf Schulmonatskalendereintrag", "view_Schule") },

            { "view_BuchungsEngine", new Berechtigung("Buchungsengine", "Erlaubt die Anzeige der Buchungsengien in den Stammdaten", "view_Stammdaten") },
            { "view_BuchungsSchema", new Berechtigung("Buchungsschema", "Erlaubt lesenden und schreibenden Zugriff auf Buchungsschema", "view_BuchungsEngine") },
            { "view_BuchungsText", new Berechtigung("Buchungstext", "Erlaubt lesenden und schreibenden Zugriff auf Buchungstext", "view_BuchungsEngine") },
            { "view_Controlling", new Berechtigung("Controlling", "Erlaubt lesenden und schreibenden Zugriff auf Controlling", "view_BuchungsEngine") },
            { "view_KontierungsLogik", new Berechtigung("Kontierungslogik", "Erlaubt lesenden und schreibenden Zugriff auf Kontierungslogik", "view_BuchungsEngine") },
            { "view_KontierungsSymbol", new Berechtigung("Kontierungssymbol", "Erlaubt lesenden und schreibenden Zugriff auf Kontierungssymbol", "view_BuchungsEngine") },
            { "view_SachKonto", new Berechtigung("Sachkonto", "Erlaubt lesenden und schreibenden Zugriff auf Sachkonto", "view_BuchungsEngine") },
            { "view_SepaBankFeiertag", new Berechtigung("Sepa-Bankfeiertag", "Erlaubt lesenden und schreibendne Zugriff auf Sepa-Bankfeiertag", "view_BuchungsEngine") },
            { "view_Vorgang", new Berechtigung("Vorgang", "Erlaubt lesenden und schreibenden Zugriff auf Vorgang", "view_BuchungsEngine") },
            { "view_ZahlWegUmbuchung", new Berechtigung("Zahlweg-Umbuchung", "Erlaubt lesenden und schreibenden Zugriff auf Zahlweg-Umbuchung", "view_BuchungsEngine") },

            { "view_System", new Berechtigung("System", "Erlaubt den Zugriff auf System in den Stammdaten", "view_Stammdaten") },
            { "view_MtExport", new Berechtigung("MT-Export", "Erlaubt den Export der Stammdaten für die MTs", "view_System") },
        };
    }

    /// <summary>
    /// Tariff and line data keys.
    /// </summary>
    public static class Tarif
    {
        /// <summary>
        /// Every entry except the head names "view_TarifModul", so the group is one flat level.
        /// "createMobileTarifDatabase" has no prefix, and "view_Produkte" is separate from
        /// "view_AboProdukte" in Stammdaten.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_TarifModul", new Berechtigung("Tarif- & Liniendaten", "Erlaubt die Anzeige der Tarif- & Liniendaten", "is_Atrium") },
            { "write_TarifModul", new Berechtigung("Tarif- & Liniendaten Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Tarifmodul", "view_TarifModul") },
            { "view_ProduktTypen", new Berechtigung("Produkttypen", "Erlaubt die Anzeige der Produkttypen im Tarifmodul.", "view_TarifModul") },
            { "view_ProduktGruppen", new Berechtigung("Produktgruppen", "Erlaubt die Anzeige der Produktgruppen im Tarifmodul.", "view_TarifModul") },
            { "view_ProduktArten", new Berechtigung("Produktarten", "Erlaubt die Anzeige der Produktarten im Tarifmodul.", "view_TarifModul") },
            { "view_Produkte", new Berechtigung("Produkte", "Erlaubt die Anzeige der Produkte im Tarifmodul.", "view_TarifModul") },
            { "view_Rabattgruppen", new Berechtigung("Rabattgruppen", "Erlaubt die Anzeige der Rabattgruppen.", "view_TarifModul") },
            { "view_RabattStufen", new Berechtigung("Rabattstufen", "Erlaubt die Anzeige der Rabattstufen.", "view_TarifModul") },
            { "view_Gebiete", new Berechtigung("Gebiete", "Erlaubt die Anzeige der Gebiete im Tarifmodul.", "view_TarifModul") },
            { "view_Zonen", new Berechtigung("Zonen", "Erlaubt die Anzeige der Zonen im Tarifmodul.", "view_TarifModul") },
            { "view_Stationen", new Berechtigung("Stationen", "Erlaubt die Anzeige der Stationen im Tarifmodul.", "view_TarifModul") },
            { "view_VerkehrsMittel", new Berechtigung("Verkehrsmittel", "Erlaubt die Anzeige der Verkehrsmittel im Tarifmodul.", "view_TarifModul") },
            { "view_TagesArten", new Berechtigung("Tagesarten", "Erlaubt die Anzeige der Tagesarten im Tarifmodul.", "view_TarifModul") },
            { "view_LinienVarianten", new Berechtigung("Linienvarianten", "Erlaubt die Anzeige der Linienvarianten im Tarifmodul.", "view_TarifModul") },
            { "view_Linien", new Berechtigung("Linien", "Erlaubt die Anzeige der Linien im Tarifmodul.", "view_TarifModul") },
            { "view_Tarifwechsel", new Berechtigung("Tarifwechsel", "Erlaubt die Anzeige des Tarifwechsels im Tarifmodul.", "view_TarifModul") },
            { "view_Relationen", new Berechtigung("Relationen", "Erlaubt die Anzeige der Relationen im Tarifmodul.", "view_TarifModul") },
            { "createMobileTarifDatabase", new Berechtigung("Mobile DB generieren", "Erlaubt die Generierung der Mobilen Datenbank im Tarifmodul.", "view_TarifModul") },
        };
    }

    /// <summary>
    /// Sales system keys with several heads.
    /// </summary>
    public static class VertriebsSystem
    {
        /// <summary>
        /// Six heads name "is_Atrium": core_Vertriebssystem, view_AboModule, view_EbeModule,
        /// view_VtsKundenModule, view_VtsVertriebsstellenModule and
        /// view_WebKundeBenutzerVerWaltung. The remaining entries name one of the first five.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "core_Vertriebssystem", new Berechtigung("Vertriebssystem Allgemein", "Allgemeine Berechtigungen für das Vertriebssystem.", "is_Atrium") },
            { "view_VtsPrivateWiedervorlagen", new Berechtigung("Private Wiedervorlagen einsehen", "Erlaubt die Einsicht in alle privaten Wiedervorlagen.", "core_Vertriebssystem") },
            { "view_VtsGeloeschteWiedervorlagen", new Berechtigung("Gelöschte Wiedervorlagen einsehen", "Erlaubt die Einsicht in alle privaten Wiedervorlagen.", "core_Vertriebssystem") },
            { "view_VtsKundenDatenMaskieren", new Berechtigung("Kundendaten maskieren", "Maskiert die Anzeige der Kundendaten in den VTS-Regiezentren.", "core_Vertriebssystem") },

            { "view_AboModule", new Berechtigung("ABO Regiezentrum", "Erlaubt die Anzeige des ABO Regiezentrum´s", "is_Atrium") },
            { "write_AboModule", new Berechtigung("Abo Regiezentrum Schreibzugriff", "Erlaubt schreibenden Zugriff im ABO Regiezentrum.", "view_AboModule") },
            { "view_inaktive_ABO", new Berechtigung("Sieht inaktive ABO-Verträge", "Benutzer kann nach inaktiven ABO-Verträgen filtern.", "view_AboModule") },
            { "override_ErsatzkartenVorlage", new Berechtigung("Überschreiben der Ersatzkartenvorlage erlaubt", "Benutzer kann die Vorlage beim Ausstellen einer Ersatzkarte überschreiben.", "view_AboModule") },

            { "view_EbeModule", new Berechtigung("EBE Regiezentrum", "Erlaubt die Anzeige des EBE Regiezentrums.", "is_Atrium") },
            { "write_EbeModule", new Berechtigung("EBE Regiezentrum Schreibzugriff", "Erlaubt schreibende Zugriffe auf das EBE Regiezentrum.", "view_EbeModule") },
            { "view_inaktive_EBE", new Berechtigung("Sieht inaktive EBE-Verträge", "Benutzer kann nach inaktiven EBE-Verträgen filtern.", "view_EbeModule") },

            { "view_VtsKundenModule", new Berechtigung("Kunden Regiezentrum", "Erlaubt den Zugriff auf das Kunden Regiezentrum.", "is_Atrium") },
            { "write_VtsKundenModule", new Berechtigung("Kunden Regiezentrum Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Kunden Regiezentrum.", "view_VtsKundenModule") },
            { "write_KundensperreAufheben", new Berechtigung("Kundensperre aufheben erlaubt", "Benutzer kann Kundensperre wieder aufheben.", "view_VtsKundenModule") },
            { "view_inaktive_Kunden", new Berechtigung("Sieht inaktive Kunden", "Benutzer kann nach inaktiven Kunden filtern.", "view_VtsKundenModule") },

            { "view_VtsVertriebsstellenModule", new Berechtigung("Vertriebsstellen Regiezentrum", "Erlaubt den Zugriff auf das Vertriebsstellen Regiezentrum.", "is_Atrium") },
            { "write_VtsVertriebsstellenModule", new Berechtigung("Vertriebsstellen Regiezentrum Schreibzugriff", "Erlaubt schreibende Zugriffe auf das Vertriebsstellen Regiezentrum.", "view_VtsVertriebsstellenModule") },

            { "view_WebKundeBenutzerVerWaltung", new Berechtigung("Webkundebenutzer-Verwaltung", "Erlaubt den Zugriff auf die WebkundenbenutzerVerwaltung.", "is_Atrium") },
        };
    }

    /// <summary>
    /// TES keys.
    /// </summary>
    public static class Elvinex
    {
        /// <summary>
        /// Two entries under "is_Atrium", with no link between them.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "use_tes", new Berechtigung("TES-Abfragen", "Erlaubt die Anforderung von TES Daten", "is_Atrium") },
            { "create_tesUser", new Berechtigung("TES-User-Erstellung", "Erlaubt das Erstellen und Ändern von TES-Usern.", "is_Atrium") },
        };
    }

    /// <summary>
    /// Telvilia screen keys.
    /// </summary>
    public static class Telvilia
    {
        /// <summary>
        /// All fourteen entries name "AtriumWeb" and none names another Telvilia key, so the group
        /// is a single flat level below that key.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "view_TelviliaBenutzer", new Berechtigung("Telvilia Benutzer", "Erlaubt den Zugriff auf die TELVILIA Benutzer Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaBenutzerMandant", new Berechtigung("Telvilia Benutzer Mandant", "Erlaubt den Zugriff auf die TELVILIA Benutzermandant Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaDienstplan", new Berechtigung("Telvilia Dienstplan", "Erlaubt den Zugriff auf die TELVILIA Dienstplan Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaDienstplanMandant", new Berechtigung("Telvilia Dienstplan Mandant", "Erlaubt den Zugriff auf die TELVILIA Dienstplan Mandant Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaErhebung", new Berechtigung("Telvilia Erhebung", "Erlaubt den Zugriff auf die TELVILIA Erhebung Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaErhebungExporte", new Berechtigung("Telvilia Erhebung Exporte", "Erlaubt den Zugriff auf die TELVILIA Erhebung Exporte Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaExportDownload", new Berechtigung("Telvilia ExportDownload", "Erlaubt den Zugriff auf die TELVILIA ExportDownload Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaFavoritenliste", new Berechtigung("Telvilia Favoritenliste", "Erlaubt den Zugriff auf die TELVILIA Favoritenliste Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaMandanten", new Berechtigung("Telvilia Mandanten", "Erlaubt den Zugriff auf die TELVILIA Mandanten Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaMobileTerminals", new Berechtigung("Telvilia Mobile Terminal", "Erlaubt den Zugriff auf die TELVILIA Mobile Terminals Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaMobileTerminalsStatus", new Berechtigung("Telvilia Mobile Terminal Status", "Erlaubt den Zugriff auf die TELVILIA Mobile Terminals Status Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaStammdaten", new Berechtigung("Telvilia Stammdaten", "Erlaubt den Zugriff auf die TELVILIA Stammdaten Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaVerbundtarife", new Berechtigung("Telvilia Verbundtarife", "Erlaubt den Zugriff auf die TELVILIA Verbundtarife Benutzeroberfläche.", "AtriumWeb") },
            { "view_TelviliaSonstigeListe", new Berechtigung("Telvilia Sonstige Liste", "Erlaubt den Zugriff auf die TELVILIA Sonstige Liste.", "AtriumWeb") }
        };
    }

    /// <summary>
    /// Action keys related to Telvilia.
    /// </summary>
    public static class TelviliaEH
    {
        /// <summary>
        /// Uses an explicit Dictionary type in place of the target-typed new() used elsewhere,
        /// which builds the same kind of object. Every entry names "is_Atrium" with an empty
        /// description, and no entry names another, so "dienstplan_view" is not the parent of
        /// "dienstplan_import". Casing varies between prefixes ("Erheber_" against
        /// "erhebungadmin_").
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new Dictionary<string, Berechtigung>
        {
            { "hgs_access", new Berechtigung("Zugriff Hintergrundsystem", string.Empty, "is_Atrium") },
            { "hgsmtprotokoll_access", new Berechtigung("Hintergrundssystem Mt- Protokoll zugriff", string.Empty, "is_Atrium") },
            { "erhebungadmin_passwordreset", new Berechtigung("Erhebungs Administrator passwort ändern", string.Empty, "is_Atrium") },
            { "tarife_create", new Berechtigung("Tarif erstellen", string.Empty, "is_Atrium") },
            { "tarife_delete", new Berechtigung("Tarif löschen", string.Empty, "is_Atrium") },
            { "tarife_edit", new Berechtigung("Tarif bearbeiten", string.Empty, "is_Atrium") },
            { "tarife_import", new Berechtigung("Tarif importieren", string.Empty, "is_Atrium") },
            { "dienstplan_import", new Berechtigung("Dienstplan importieren", string.Empty, "is_Atrium") },
            { "dienstplan_view", new Berechtigung("Dienstplan Ansehen", string.Empty, "is_Atrium") },
            { "Erheber_create", new Berechtigung("Erheber erstellen", string.Empty, "is_Atrium") },
            { "Erheber_delete", new Berechtigung("Erheber löschen", string.Empty, "is_Atrium") },
            { "Erheber_edit", new Berechtigung("Erheber bearbeiten", string.Empty, "is_Atrium") },
            { "Erheber_passwordreset", new Berechtigung("Erheber passwort ändern", string.Empty, "is_Atrium") },
            { "Erheber_editstatus", new Berechtigung("Erheber aktivieren/deaktivieren", string.Empty, "is_Atrium") },
            { "erhebungadmin_create", new Berechtigung("Erhebungs Administrator erstellen", string.Empty, "is_Atrium") },
            { "erhebungadmin_delete", new Berechtigung("Erhebungs Administrator löschen", string.Empty, "is_Atrium") },
            { "erhebungadmin_edit", new Berechtigung("Erhebungs Administrator bearbeiten", string.Empty, "is_Atrium") },
            { "erhebunglesend_create", new Berechtigung("ErhebungLesend erstellen", string.Empty, "is_Atrium") },
            { "erhebunglesend_delete", new Berechtigung("ErhebungLesend löschen", string.Empty, "is_Atrium") },
            { "erhebunglesend_edit", new Berechtigung("ErhebungLesend bearbeiten", string.Empty, "is_Atrium") },
            { "erhebunglesend_passwordreset", new Berechtigung("ErhebungLesend passwort ändern", string.Empty, "is_Atrium") },
            { "telvilia_create", new Berechtigung("Telvilia erstellen", string.Empty, "is_Atrium") },
            { "telvilia_delete", new Berechtigung("Telvilia löschen", string.Empty, "is_Atrium") },
            { "telvilia_edit", new Berechtigung("Telvilia bearbeiten", string.Empty, "is_Atrium") },
            { "telvilia_passwordreset", new Berechtigung("Telvilia passwort ändern", string.Empty, "is_Atrium") },
            { "vrradmin_create", new Berechtigung("Telvilia Admin erstellen", string.Empty, "is_Atrium") },
            { "vrradmin_delete", new Berechtigung("Telvilia Admin löschen", string.Empty, "is_Atrium") },
            { "vrradmin_edit", new Berechtigung("Telvilia Admin bearbeiten", string.Empty, "is_Atrium") },
            { "vrradmin_passwordreset", new Berechtigung("Telvilia Admin- passwort ändern", string.Empty, "is_Atrium") },
            { "vrrdienstplan_create", new Berechtigung("Telvilia Dienstplan erstellen", string.Empty, "is_Atrium") },
            { "vrrdienstplan_delete", new Berechtigung("Telvilia Dienstplan löschen", string.Empty, "is_Atrium") },
            { "vrrdienstplan_edit", new Berechtigung("Telvilia Dienstplan bearbeiten", string.Empty, "is_Atrium") },
            { "vrrdienstplan_passwordreset", new Berechtigung("Telvilia Dienstplan passwort ändern", string.Empty, "is_Atrium") },
            { "favoriten_edit", new Berechtigung("Favoriten bearbeiten", string.Empty, "is_Atrium") },
            { "mandanten_create", new Berechtigung("Mandant erstellen", string.Empty, "is_Atrium") },
            { "mandanten_delete", new Berechtigung("Mandant löschen", string.Empty, "is_Atrium") },
            { "mandanten_edit", new Berechtigung("Mandant bearbeiten", string.Empty, "is_Atrium") },
            { "erhebungsdatensatz_markdeleted", new Berechtigung("Erhebungsdatensatz als gelöscht markieren", string.Empty, "is_Atrium") },
            { "erhebungsdatensatz_view", new Berechtigung("Erhebungsdatensatz ansehen", string.Empty, "is_Atrium") }
        };
    }

    /// <summary>
    /// Top-level ElraDex keys. "authenticateMt" hangs under "is_MT" and the rest under
    /// "is_Atrium". The nested classes below each need their own line in GetAllMappings.
    /// </summary>
    public static class ElraDex
    {
        /// <summary>
        /// Eight flat entries with no links between them. Display names are not unique:
        /// "view_WlStatistics" and the ungrouped "view_Statistik" both display "Statistik", so only
        /// the key identifies an entry.
        /// </summary>
        public static readonly Dictionary<string, Berechtigung> Mapping = new()
        {
            { "authenticateMt", new Berechtigung("Anmeldung des Mobilen Terminals", "Erlaubt die Anmeldung mit einem Mt Client", "is_MT") },
            { "view_WlStammdaten", new Berechtigung("Stammdaten", "Erlaubt die Anzeige der Stammdaten", "is_Atrium") },
            { "view_WlKnowledgeBase", new Berechtigung("Dokumente", "Erlaubt die Anzeige der Dokumente", "is_Atrium") },
            { "view_WlStatistics", new Berechtigung("Statistik", "Erlaubt die Anzeige der Statistiken", "is_Atrium") },

            { "view_TaetigkeitenEditor", new Berechtigung("Tätigkeiten-Editor", "Erlaubt die Anzeige des Tätigkeiten-Editors.", "is_Atrium") },
            { "view_TaetigkeitenPaketEditor", new Berechtigung("Atrium Tätigkeitenpaket-Editor", "Erlaubt die Anzeige des Tätigkeitenpaket-Editors", "is_Atrium") },
            { "view_MehrgebuehrManagement", new Berechtigung("Mehrgebührverwaltung", "Erlaubt die Verwaltung der Mehrgebühren", "is_Atrium") },
            { "view_ErsatzFahrscheinManagement", new Berechtigung("Ersatzfahrscheinverwaltung", "Erlaubt die Verwaltung der Ersatzfahrscheine-Tabs", "is_Atrium") },
        };

        /// <summary>
        /// Task and order keys.
        /// </summary>
        public static class Taetigkeiten
        {
            /// <summary>
            /// Four children name "view_Auftragsmodul", which names "is_Atrium".
            /// "view_allTaetigkeiten" and "view_todayAndFuture" are siblings, not a chain.
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_Auftragsmodul", new Berechtigung("Tätigkeiten/Aufträge - Ansicht", "Erlaubt die Anzeige des Auftragsmoduls", "is_Atrium") },
                { "assign_Auftrag", new Berechtigung("Aufträge zuweisen", "Erlaubt die Zuweisung und Erstellung von Aufträgen", "view_Auftragsmodul") },
                { "view_allTaetigkeiten", new Berechtigung("Alle Tätigkeiten anzeigen", "Erlaubt die Ansicht aller Tätigkeiten", "view_Auftragsmodul") },
                { "view_todayAndFuture", new Berechtigung("Alle Tätigkeiten des heutigen Tages und der Zukunft anzeigen.", "Erlaubt die Ansicht aller Tätigkeiten", "view_Auftragsmodul") },
                { "edit_Taetigkeiten", new Berechtigung("Bereits durchgeführte Tätigkeiten editieren.", "Erlaubt die Ansicht aller Tätigkeiten", "view_Auftragsmodul") },
            };
        }

        /// <summary>
        /// Cash book keys.
        /// </summary>
        public static class Kassabuch
        {
            /// <summary>
            /// The three daily report keys are siblings under "view_WlKassabuch".
            /// "create_WlTagesBericht" and "print_WlTagesBericht" do not hang under
            /// "view_WlTagesBericht".
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_WlKassabuch", new Berechtigung("Kassabuch - Ansicht", "Erlaubt die Anzeige des Kassabuchs", "is_Atrium") },
                { "view_WlTagesBericht", new Berechtigung("Tagesbericht Lesen", "Erlaubt das Lesen des Tagesberichts.", "view_WlKassabuch") },
                { "create_WlTagesBericht", new Berechtigung("Tagesbericht Erstellen", "Erlaubt die Erstellung des Tagesberichts.", "view_WlKassabuch") },
                { "print_WlTagesBericht", new Berechtigung("Tagesbericht Drucken", "Erlaubt das Drucken des Tagesberichts.", "view_WlKassabuch") },
            };
        }

        /// <summary>
        /// Report keys that extend the outer "view_Bericht" tree.
        /// </summary>
        public static class Bericht
        {
            /// <summary>
            /// Eight menu keys name "view_Bericht", and the read, print and export keys name those
            /// menu keys. Trace: "export_GebuehrenAbfrage" names "view_BerichtGebuehrenAbfrage",
            /// which names "view_Bericht", which names "is_Atrium". Note that
            /// "view_BerichtWissensCheck" is a leaf whose parent is "view_BerichtWissensCheckMenu".
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_BerichtGebuehrenAbfrage", new Berechtigung("Bericht- Gebührenabfrage", "Erlaubt das Anzeigen der Einzelgebührabfragen.", "view_Bericht") },
                { "view_BerichtLinienAbfrage", new Berechtigung("Bericht- Linienabfrage", "Erlaubt das Anzeigen der Linienabfragen.", "view_Bericht") },
                { "view_BerichtTagesmeldungVollstaendig", new Berechtigung("Bericht- Tagesmeldung Vollständig", "Erlaubt das Anzeigen der vollständigen Tagesmeldung.", "view_Bericht") },
                { "view_BerichtAusgestellteMehrgebuehren", new Berechtigung("Bericht- Ausgestellte Mehrgebuehren", "Erlaub die Anzeige der Ausgestellten Mehrgebühren", "view_Bericht") },
                { "view_BerichtWissensCheckMenu", new Berechtigung("Bericht- WissensCheck", "Erlaubt die Anzeige des WissensChecks", "view_Bericht") },
                { "view_BerichtDurchgefuehrteTaetigkeiten", new Berechtigung("Bericht- Durchgeführte Tätigkeiten", "Erlaubt die Anzeige der Durchgeführten Tätigkeiten", "view_Bericht") },
                { "view_BerichtKOZulage", new Berechtigung("Bericht- KO Zulage", "Erlaubt die Anzeige der KO Zulage", "view_Bericht") },
                { "view_TaetigkeitenDetailauswertung", new Berechtigung("Bericht-Tätigkeiten-Detailauswertung", "Erlaubt die Anzeige des Täetigkeiten-Detailauswertung-Berichtmoduls.", "view_Bericht") },
                { "view_GebuehrenAbfrage", new Berechtigung("Gebührenabfrage Lesen", "Erlaubt das Lesen der Gebührenabfrage.", "view_BerichtGebuehrenAbfrage") },
                { "print_GebuehrenAbfrage", new Berechtigung("Gebührenabfrage Drucken", "Erlaubt das Drucken der Gebührenabfrage.", "view_BerichtGebuehrenAbfrage") },
                { "export_GebuehrenAbfrage", new Berechtigung("Gebührenabfrage Export", "Erlaubt das Exportieren der Gebührenabfrage.", "view_BerichtGebuehrenAbfrage") },
                { "view_LinienAbfrage", new Berechtigung("Linienabfrage Lesen", "Erlaubt das Lesen der Linienabfrage.", "view_BerichtLinienAbfrage") },
                { "print_LinienAbfrage", new Berechtigung("Linienabfrage Drucken", "Erlaubt das Drucken der Linienabfrage.", "view_BerichtLinienAbfrage") },
                { "export_LinienAbfrage", new Berechtigung("Linienabfrage Export", "Erlaubt das Exportieren der Linienabfrage.", "view_BerichtLinienAbfrage") },
                { "view_TagesmeldungVollstaendig", new Berechtigung("Tagesmeldung Vollständig Lesen", "Erlaubt das Lesen der vollständigen Tagesmeldung.", "view_BerichtTagesmeldungVollstaendig") },
                { "print_TagesmeldungVollstaendig", new Berechtigung("Tagesmeldung Vollständig Drucken", "Erlaubt das Drucken der vollständigen Tagesmeldung.", "view_BerichtTagesmeldungVollstaendig") },
                { "export_TagesmeldungVollstaendig", new Berechtigung("Tagesmeldung Vollständig Export", "Erlaubt das Exportieren der vollständigen Tagesmeldung.", "view_BerichtTagesmeldungVollstaendig") },
                { "view_AusgestellteMehrgebuehren", new Berechtigung("Ausgestellte Mehrgebühren Lesen", "Erlaubt das Lesen der Ausgestellten Mehrgebühren", "view_BerichtAusgestellteMehrgebuehren") },
                { "print_AusgestellteMehrgebuehren", new Berechtigung("Ausgestellte Mehrgebühren Drucken", "Erlaubt das Drucken der Ausgestellten Mehrgebühren", "view_BerichtAusgestellteMehrgebuehren") },
                { "export_AusgestellteMehrgebuehren", new Berechtigung("Ausgestellte Mehrgebühren Export", "Erlaubt das Exportieren der Ausgestellten Mehrgebühren", "view_BerichtAusgestellteMehrgebuehren") },

                { "view_BerichtWissensCheck", new Berechtigung("Wissenscheck Lesen", "Erlaubt das Lesen des Wissenschecks.", "view_BerichtWissensCheckMenu") },
                { "print_WissensCheck", new Berechtigung("Wissenscheck Drucken", "Erlaubt das Drucken des Wissenschecks.", "view_BerichtWissensCheckMenu") },
                { "print_DurchgefuehrteTaetigkeiten", new Berechtigung("Durchgeführte Tätigkeiten Drucken", "Erlaubt das Drucken der Durchgeführten Tätigkeiten.", "view_BerichtDurchgefuehrteTaetigkeiten") },
                { "export_DurchgefuehrteTaetigkeiten", new Berechtigung("Durchgeführte Tätigkeiten Export", "Erlaubt das Exportieren der Durchgeführten Tätigkeiten.", "view_BerichtDurchgefuehrteTaetigkeiten") },
                { "print_KOZulage", new Berechtigung("KO Zulage Drucken", "Erlaubt das Drucken der KO Zulage.", "view_BerichtKOZulage") },
                { "export_KOZulageCSV", new Berechtigung("KO Zulage CSV Export", "Erlaubt das Exportieren der KO Zulage als CSV.", "view_BerichtKOZulage") },

                { "export_TaetigkeitenDetailauswertung", new Berechtigung("Export", "Erlaubt den Export als CSV", "view_TaetigkeitenDetailauswertung") },
            };
        }

        /// <summary>
        /// Hazard grid keys.
        /// </summary>
        public static class Gefaehrdungsraster
        {
            /// <summary>
            /// Three children name "view_Gefaehrdungsraster". Their keys ("view_Ubersicht",
            /// "print_Ubersicht", "export_Ubersicht") do not carry the module name, so a new key
            /// elsewhere must avoid these exact strings.
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_Gefaehrdungsraster", new Berechtigung("Gefährdungsraster-Ansicht", "Erlaubt die Anzeige des Gefährdungsraster.", "is_Atrium") },
                { "view_Ubersicht", new Berechtigung("Gefährdungsraster Lesen", "Erlaubt das Lesen des Gefährdungsrasters.", "view_Gefaehrdungsraster") },
                { "print_Ubersicht", new Berechtigung("Gefährdungsraster Drucken", "Erlaubt das Drucken des Gefährdungsrasters.", "view_Gefaehrdungsraster") },
                { "export_Ubersicht", new Berechtigung("Gefährdungsraster Export", "Erlaubt das Exportieren des Gefährdungsrasters.", "view_Gefaehrdungsraster") },
            };
        }

        /// <summary>
        /// Knowledge check keys.
        /// </summary>
        public static class WissensCheck
        {
            /// <summary>
            /// Both manage keys name "view_WissensCheck", which names "is_Atrium".
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_WissensCheck", new Berechtigung("Wissenscheck-Ansicht", "Erlaubt die Anzeige des Wissenschecks.", "is_Atrium") },
                { "manage_Fragenpakete", new Berechtigung("Fragenpakete verwalten", "Erlaubt die Anzeige der Menüpunkte: Fragen, Kategorien, Fragenpakete, Fragenpakete zuweisen.", "view_WissensCheck") },
                { "manage_VerpflichtendeWissensChecks", new Berechtigung("Verpflichtende Wissenschecks", "Erlaubt die Anzeige des Menüpunktes: Verpflichtende Wissenschecks.", "view_WissensCheck") },
            };
        }

        /// <summary>
        /// Data correction key.
        /// </summary>
        public static class Datenkorrektur
        {
            /// <summary>
            /// Single entry under "is_Atrium".
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_Datenkorrektur", new Berechtigung("Datenkorrektur", "Erlaubt die Anzeige des Datenkorrektur-Moduls.", "is_Atrium") },
            };
        }

        /// <summary>
        /// Availability display keys.
        /// </summary>
        public static class Verfuegbarkeitsdarstellung
        {
            /// <summary>
            /// Both children repeat the head key as "view_VerfuegbarkeitsDarstellung" with a
            /// capital D inside the word. Spelling it as the class name does would not match.
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_VerfuegbarkeitsDarstellung", new Berechtigung("Verfügbarkeitsdarstellung", "Erlaubt die Ansicht der Verfügbarkeitsdarstellung", "is_Atrium") },
                { "view_VdGruppenverwaltung", new Berechtigung("Gruppenverwaltung", "Erlaubt die Ansicht der Gruppenverwaltung", "view_VerfuegbarkeitsDarstellung") },
                { "view_TagVerwaltung", new Berechtigung("Tag-Verwaltung", "Erlaubt das Verwalten der Tags.", "view_VerfuegbarkeitsDarstellung") },
            };
        }

        /// <summary>
        /// Equipment administration key.
        /// </summary>
        public static class AusruestungsVerwaltung
        {
            /// <summary>
            /// Single entry under "is_Atrium".
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_AusruestungsVerwaltung", new Berechtigung("Ausrüstungs-Verwaltung", "Erlaubt das Verwalten von WL-Ausrüstungsgegenständen.", "is_Atrium") },
            };
        }

        /// <summary>
        /// Map keys, declared in a nested class named Map and reached as ElraDex.Map.Mapping.
        /// </summary>
        public static class Map
        {
            /// <summary>
            /// Three children name "view_Map-Module". The hyphen is part of the key and must appear
            /// in every parent string that names it.
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "view_Map-Module", new Berechtigung("Map-Verwaltung", "Erlaubt das Öffnen der Kartenansicht", "is_Atrium") },
                { "view_Map", new Berechtigung("Karten-Ansicht", "Erlaubt das Anzeigen der GIS-Karte", "view_Map-Module") },
                { "view_Map_Dienstverwaltung", new Berechtigung("Map-Dienst-Verwaltung", "Erlaubt das Verwalten von Diensten in der Map", "view_Map-Module") },
                { "view_Map_Teamsverwaltung", new Berechtigung("Map-Teams-Verwaltung", "Erlaubt das Verwalten von Teams in der Map", "view_Map-Module") },
            };
        }

        /// <summary>
        /// Mobile terminal start keys.
        /// </summary>
        public static class Tiko
        {
            /// <summary>
            /// Every entry names "is_MT" except two chained ones: "MT_Kartenzahlung" names
            /// "MT_start_WlMehrgebuehr", and "MT_start_WlJahreskartensuche" names
            /// "MT_start_WlKontrolle". Both of those parents name "is_MT", so the deepest chain
            /// here is two links.
            /// </summary>
            public static readonly Dictionary<string, Berechtigung> Mapping = new()
            {
                { "MT_start_WlTaetigkeit", new Berechtigung("Starten einer Tätigkeit", "Erlaubt das starten einer Tätigkeit am MT.", "is_MT") },
                { "MT_start_WlDienstUebersicht", new Berechtigung("Starten der Dienstplanübersicht & Dienstanmeldung", "Erlaubt das starten der Dienstplanübersicht und die Dienstanmeldung.", "is_MT") },
                { "MT_start_WlKnowledgeBase", new Berechtigung("Starten der MT-Dokumente", "Erlaubt die Anzeige der Dokumente auf dem MT", "is_MT") },
                { "MT_start_WlWissensCheck", new Berechtigung("Starten des MT-Wissenscheck", "Erlaubt das starten des Wissenscheck am MT.", "is_MT") },
                { "MT_start_WlKontrolle", new Berechtigung("Starten der MT-Kontrolle", "Erlaubt das starten der Kontrolle am MT.", "is_MT") },
                { "MT_start_WlMehrgebuehr", new Berechtigung("Starten der Mt Mehrgebührerfassung", "Erlaubt das starten der Mehrgebührerfassung am MT.", "is_MT") },
                { "MT_start_WlErsatzfahrschein", new Berechtigung("Starten der MT-Ersatzfahrscheinerfassung", "Erlaubt das starten der Ersatzfahrscheinerfassung am MT.", "is_MT") },

                { "read_NFCTag", new Berechtigung("NFC-Tag auslesen", "Erlaubt das Auslesen eines NFC-Tag´s", "is_MT") },
                { "attach_NFCTag", new Berechtigung("NFC-Tag anbringen", "Erlaubt das Anbringen eines NFC-Tag´s", "is_MT") },

                { "MT_start_NfcDienst", new Berechtigung("NFC-Dienstanmeldung", "Erlaubt das Anmelden via Standort.", "is_MT") },

                { "MT_Kartenzahlung", new Berechtigung("Kartenzahlung", "Erlaubt das Durchführen einer Kartenzahlung am MT.", "MT_start_WlMehrgebuehr") },
                { "MT_start_WlJahreskartensuche", new Berechtigung("Jahreskartensuche", "Erlaubt das Durchführen einer Kartenzahlung am MT.", "MT_start_WlKontrolle") },
                { "MT_start_WlBMS", new Berechtigung("Starten des MT-BMS", "Erlaubt das starten des BMS am MT.", "is_MT") },
                { "MT_start_WlELO", new Berechtigung("Starten des MT-ELO", "Erlaubt das starten des ELO am MT.", "is_MT") },
                { "MT_start_WlStoerungsInfo", new Berechtigung("Starten der Störungsinfo", "Erlaubt das starten der Störungsinfo am MT.", "is_MT") },
            };
        }
    }
}
