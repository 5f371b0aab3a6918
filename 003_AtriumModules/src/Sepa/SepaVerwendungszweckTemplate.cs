using System;

namespace Atrium.Modules.Sepa;

/// <summary>
/// SEPA Verwendungszweck-Vorlage
/// </summary>
public sealed class SepaVerwendungszweckTemplate
{
    /// <summary>
    /// PK SEPA Verwendungszweck
    /// </summary>
    public int SepaVerwendungszweckId { get; set; }

    /// <summary>
    /// Vertragsart
    /// </summary>
    public string VertragsArtId { get; set; }

    /// <summary>
    /// Mandant-Id
    /// </summary>
    public int MandantId { get; set; }

    /// <summary>
    /// Buchung-Kreis-Id
    /// </summary>
    public int BuchungsKreisId { get; set; }

    /// <summary>
    /// Gültig-ab
    /// </summary>
    public DateTime? GueltigAb { get; set; }

    /// <summary>
    /// Gültig-bis
    /// </summary>
    public DateTime? GueltigBis { get; set; }

    /// <summary>
    /// Verwendungszweck-Text
    /// </summary>
    public string Text { get; set; }

    /// <summary>
    /// Prüft, ob die Vorlage im aktuell gültig ist
    /// </summary>
    /// <returns></returns>
    public bool IsValidToday()
    {
        // A template counts only when GueltigAb is missing or lies on or before today, because
        // the comparison is <=. A template whose GueltigAb is today is reported as valid. Only
        // the date parts are compared, so the time of day does not matter.
        if ( ( GueltigAb.HasValue && GueltigAb.Value.Date <= DateTime.Today.Date ) || !GueltigAb.HasValue )
        {
            // GueltigBis is inclusive and a missing GueltigBis means open-ended. With today
            // 10.05., a GueltigBis of 10.05. still returns true, while 09.05. returns false.
            return GueltigBis.HasValue && GueltigBis.Value.Date >= DateTime.Today.Date || !GueltigBis.HasValue;
        }

        return false;
    }
}
