/*
 * Defines further permission key strings as const fields in a static class with nested groups. As
 * with the main token class, there are no methods or state, and values are copied into callers at
 * compile time. The using directive brings in ObsoleteAttribute, the only System type used here.
 * Report groups hold print_ and export_ keys, some with their own view_ key, and the Tiko group
 * uses an uppercase MT_start_ prefix.
 */
using System;

namespace Atrium.Authorization;

public static class ElraDexBerechtigungTokens
{
    /// <summary>
    /// This is one of the few values without an underscore prefix; it is a single camel-case word.
    /// </summary>
    public const string AuthenticateMt = "authenticateMt";
    
    public const string ViewWlStammdaten = "view_WlStammdaten";

    public const string ViewWlKnowledgeBase = "view_WlKnowledgeBase";

    /// <summary>
    /// Obsolete without the error flag makes each use a compiler warning, not an error, and the
    /// field keeps its value. The replacement named in the message is
    /// WissensCheckTokens.ViewWissensCheck further down.
    /// </summary>
    [Obsolete("Token got replaced by [ViewWissensCheck = \"view_WissensCheck\"] do not use it!")]
    public const string ViewWlSchulungsverwaltung = "view_WlSchulungsverwaltung";

    public const string ViewWlStatistics = "view_WlStatistics";

    public const string ViewTaetigkeitenEditor = "view_TaetigkeitenEditor";
    
    public const string ViewTaetigkeitenPaketEditor = "view_TaetigkeitenPaketEditor";
    
    public const string ViewMehrgebuehrManagement = "view_MehrgebuehrManagement";
    
    public const string ViewErsatzFahrscheinManagement = "view_ErsatzFahrscheinManagement";

    #region AusruestungsVerwaltung

    public static class AusruestungsVerwaltungTokens
    {
        public const string Token = "view_AusruestungsVerwaltung";
    }
    #endregion

    #region Berichte

    public static class Bericht
    {
        public const string ViewBerichtGebuehrenAbfrage = "view_BerichtGebuehrenAbfrage";
        public const string ViewBerichtLinienAbfrage = "view_BerichtLinienAbfrage";
        public const string ViewBerichtTagesmeldungVollstaendig = "view_BerichtTagesmeldungVollstaendig";
        public const string ViewBerichtAusgestellteMehrgebuehren = "view_BerichtAusgestellteMehrgebuehren";
        /// <summary>
        /// This value ends in Menu and differs from WissensCheckBericht.ViewWissensCheck
        /// (view_BerichtWissensCheck) only by that suffix.
        /// </summary>
        public const string ViewBerichtWissensCheck = "view_BerichtWissensCheckMenu";
        public const string ViewBerichtDurchgefuehrteTaetigkeiten = "view_BerichtDurchgefuehrteTaetigkeiten";
        public const string ViewBerichtKOZulage = "view_BerichtKOZulage";
        public const string ViewTaetigkeitenDetailauswertung = "view_TaetigkeitenDetailauswertung";

        public static class AusgestellteMehrgebuehren
        {
            public const string ViewAusgestellteMehrgebuehren = "view_AusgestellteMehrgebuehren";
            public const string PrintAusgestellteMehrgebuehren = "print_AusgestellteMehrgebuehren";
            public const string ExportAusgestellteMehrgebuehren = "export_AusgestellteMehrgebuehren";
        }

        public static class DurchgefuehrteTaetigkeitenBericht
        {
            public const string PrintDurchgefuehrteTaetigkeiten = "print_DurchgefuehrteTaetigkeiten";
            public const string ExportDurchgefuehrteTaetigkeiten = "export_DurchgefuehrteTaetigkeiten";
        }

        public static class GebuehrenAbfrage
        {
            public const string ViewGebuehrenAbfrage = "view_GebuehrenAbfrage";
            public const string PrintGebuehrenAbfrage = "print_GebuehrenAbfrage";
            public const string ExportGebuehrenAbfrage = "export_GebuehrenAbfrage";
        }

        public static class KOZulageBericht
        {
            public const string PrintKOZulage = "print_KOZulage";
            public const string ExportKOZulageCSV = "export_KOZulageCSV";
        }

        public static class LinienAbfrageTokens
        {
            public const string ViewLinienAbfrage = "view_LinienAbfrage";
            public const string PrintLinienAbfrage = "print_LinienAbfrage";
            public const string ExportLinienAbfrage = "export_LinienAbfrage";
        }

        public static class TagesmeldungVollstaendigTokens
        {
            public const string ViewTagesmeldungVollstaendig = "view_TagesmeldungVollstaendig";
            public const string PrintTagesmeldungVollstaendig = "print_TagesmeldungVollstaendig";
            public const string ExportTagesmeldungVollstaendig = "export_TagesmeldungVollstaendig";
        }

        /// <summary>
        /// The export value uses the same TaetigkeitenDetailauswertung suffix as
        /// ViewTaetigkeitenDetailauswertung above, so the two differ only in their prefix.
        /// </summary>
        public static class TatigketienDetailauswertungBericht
        {
            public const string ExportDetailAuswertung = "export_TaetigkeitenDetailauswertung";
        }

        public static class WissensCheckBericht
        {
            public const string ViewWissensCheck = "view_BerichtWissensCheck";
            public const string PrintWissensCheck = "print_WissensCheck";
        }
    }
    #endregion

    #region Datenkorrektur

    public static class DatenkorrekturTokens
    {
        public const string ViewDatenkorrektur = "view_Datenkorrektur";
    }
    #endregion

    #region Gefaehrdungsraster

    public static class GefaehrdungsrasterTokens
    {
        /// <summary>
        /// Token names the group, but the other three values use the generic word Ubersicht. Any
        /// other class given view_Ubersicht, print_Ubersicht or export_Ubersicht would hold the
        /// same key.
        /// </summary>
        public const string Token = "view_Gefaehrdungsraster";
        public const string ViewGefaehrdungsraster = "view_Ubersicht";
        public const string PrintGefaehrdungsraster = "print_Ubersicht";
        public const string ExportGefaehrdungsraster = "export_Ubersicht";
    }
    #endregion
    
    #region Kassabuch

    public static class Kassabuch
    {
        public const string ViewKassabuch = "view_WlKassabuch";

        public const string ViewWlTagesBericht = "view_WlTagesBericht";
        public const string CreateWlTagesBericht = "create_WlTagesBericht";
        public const string PrintWlTagesBericht = "print_WlTagesBericht";
    }
    #endregion

    #region Map

    public static class Map
    {
        /// <summary>
        /// The value contains a hyphen, the only one among these keys. The three View members below
        /// also start with view_Map but use an underscore.
        /// </summary>
        public const string Token = "view_Map-Module";

        public const string ViewMap = "view_Map";
        public const string ViewDienstverwaltung = "view_Map_Dienstverwaltung";
        public const string ViewTeamsverwaltung = "view_Map_Teamsverwaltung";
    }
    #endregion

    #region Taetigkeiten

    public static class Taetigkeiten
    {
        /// <summary>
        /// These values do not repeat the class name: ViewTaetigkeiten is view_Auftragsmodul, and
        /// CreateAuftrag uses the assign_ prefix.
        /// </summary>
        public const string ViewTaetigkeiten = "view_Auftragsmodul";
        public const string CreateAuftrag = "assign_Auftrag";
        
        public const string ViewAllTaetigkeiten = "view_allTaetigkeiten";
        public const string ViewOnlyTodayAndFuture = "view_todayAndFuture";
        public const string EditTaetigkeiten = "edit_Taetigkeiten";

    }
    #endregion

    #region Tiko

    public static class TikoTokens
    {
        /// <summary>
        /// The start keys use MT_start_ with an uppercase MT, unlike the lowercase mt_ keys in
        /// BerechtigungTokens. The NFC keys use read_ and attach_, and KartenzahlungAllowed has no
        /// start part.
        /// </summary>
        public const string StartTaetigket = "MT_start_WlTaetigkeit";
        public const string StartDienstUebersicht = "MT_start_WlDienstUebersicht";
        public const string StartKnowledgeBase = "MT_start_WlKnowledgeBase";
        public const string StartWissensCheck = "MT_start_WlWissensCheck";
        public const string StartKontrolle = "MT_start_WlKontrolle";
        public const string StartMehrgebuehr = "MT_start_WlMehrgebuehr";
        public const string StartErsatzFahrschein = "MT_start_WlErsatzfahrschein";
        public const string ReadNfcAllowed = "read_NFCTag";
        public const string AttachNfcAllowed = "attach_NFCTag";
        public const string NfcDienstAnmeldungAllowed = "MT_start_NfcDienst";
        public const string KartenzahlungAllowed = "MT_Kartenzahlung";
        public const string JahreskartensucheAllowed = "MT_start_WlJahreskartensuche";
        public const string StartBMS = "MT_start_WlBMS";
        public const string StartELO = "MT_start_WlELO";
        public const string StartStoerungsInfo = "MT_start_WlStoerungsInfo";
    }
    #endregion

    #region Verfuegbarkeitsdarstellung

    public static class VerfuegbarkeitsdarstellungTokens
    {
        public const string Token = "view_VerfuegbarkeitsDarstellung";
        
        public const string ViewGruppenverwaltung = "view_VdGruppenverwaltung";

        public const string ViewTagVerwaltung = "view_TagVerwaltung";
    }
    #endregion

    #region WissensCheck

    public static class WissensCheckTokens
    {
        public const string ViewWissensCheck = "view_WissensCheck";

        /// <summary>
        /// Both menu keys use the manage_ prefix rather than write_.
        /// </summary>
        public static class WissensCheckMenu
        {
            public const string ManageFragenPakete = "manage_Fragenpakete";
            public const string ManageVerpflichtendeWissensChecks = "manage_VerpflichtendeWissensChecks";
        }
    }
    #endregion
}
