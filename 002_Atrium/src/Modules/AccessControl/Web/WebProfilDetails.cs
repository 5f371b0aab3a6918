using System;

namespace Atrium.Modules.AccessControl.Web;

/// <summary>
/// Aktuelle Profildetails des Kunden
/// </summary>
public class WebProfilDetails
{
    /// <summary>
    /// Der Vorname des Webkunden welche mit der BV übertragen wurden, nicht änderbar
    /// </summary>
    public string? Vorname { get; set; }

    /// <summary>
    /// Der Nachname des Webkunden welche mit der BV übertragen wurden, nicht änderbar.
    /// </summary>
    public string? Nachname { get; set; }


    /// <summary>
    /// Die EMailadresse des Webkunden.
    /// </summary>
    public string? EMail { get; set; }

    /// <summary>
    /// Das Geburtsdatum des Webkunden, wird von der BV übertragen / übernommen, nicht änderbar.
    /// </summary>
    public DateTime Geburtsdatum { get; set; }

    /// <summary>
    /// Die Privattelefonnummer des Kunden änderbar.
    /// </summary>
    public string? TelefonPrivat { get; set; }

    /// <summary>
    /// Die Mobilfunknummer des Kunden, änderbar.
    /// </summary>
    public string? TelefonMobil { get; set; }

    /// <summary>
    /// Die Straße des Kunden, änderbar.
    /// </summary>
    public string? Strasse { get; set; }

    /// <summary>
    /// Die Hausnummer des Kunden, änderbar.
    /// </summary>
    public string? Hausnummer { get; set; }

    /// <summary>
    /// Der Hausummernzusatz des Kunden, änderbar.
    /// </summary>
    public string? HausnummerZusatz { get; set; }

    /// <summary>
    /// Die Postleitzahl des Kunden, änderbar.
    /// </summary>
    public string? Postleitzahl { get; set; }

    /// <summary>
    /// Der Ort des Kunden, änderbar.
    /// </summary>
    public string? Ort { get; set; }

    /// <summary>
    /// Das Kürzeln des Landes des Kunden, änderbar.
    /// </summary>
    public string? LandId { get; set; }

    /// <summary>
    /// Die Iban des Kunden, änderbar.
    /// </summary>
    public string? Iban { get; set; }

    /// <summary>
    /// Die BIC des Kunden, änderbar.
    /// </summary>
    public string? Bic { get; set; }

    /// <summary>
    /// Der Bankname des Kunden, änderbar.
    /// </summary>
    public string? Bankname { get; set; }
}
