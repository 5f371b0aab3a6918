/*
 * Error codes with implicit values 0 to 8 in declaration order, so inserting a member anywhere but
 * at the end renumbers every member after it.
 */
namespace Atrium.Modules.AccessControl.Web
{
    public enum WebKundeBenutzerException
    {
        BenutzerNichtBekannt,
        BenutzerSchonAktiviert,
        BenutzerSchonVorhanden,
        BenutzerReadOnly,
        PasswortEntsprichtNichtDenRegeln,
        KundeNichtBekannt,
        KundeNichtEindeutig,
        KundeHatBereitsBenutzer,
        KundeNichtWebVerfuegbar
    }
}
