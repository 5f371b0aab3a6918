namespace Atrium.Modules.WL.VerfuegbarkeitsDarstellung.GruppenVerwaltung;

/// <summary>
/// Availability of a group; MobileGruppe maps it to the numbers 1 to 5 for the app.
/// </summary>
public enum GruppenStatus
{
    Verfuegbar,
    NichtVerfuegbar,
    Pause,
    Unbekannt,
    InFahrt,
}
