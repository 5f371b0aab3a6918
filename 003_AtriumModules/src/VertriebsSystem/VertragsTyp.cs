namespace Atrium.Modules.VertriebsSystem;

/// <summary>
/// Kind of contract; VertragsArt derives its features from it.
/// </summary>
public enum VertragsTyp
{
    Privatkunde,
    Systemkunde,
    Schueler,
    Schule,
    Dachverband,
    Rahmenvertrag,
    Grosskunden,
    Flottenkunde,
    FlottenkundeKonzern,
    FlottenkundeParagraph13b,
    Voucher,
    Veranstalter,
    VeranstaltungsFahrscheine,
    Dienstfahrausweis,
    Sonderfahrausweis,
    ZeitkarteAufChipkarte,
    EbeTarif,
    EbePkm,
    PobPersoenlich,
    PobUebertragbar
}
