/*
 * Data record for an Ersatzfahrschein with serial and number strings, a vergabe status and an
 * issue time. PaketId and AccountId are nullable, so either may be absent.
 */
using System;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class Ersatzfahrschein
  {
    public string Sn { get; set; }

    public string Nummer { get; set; }

    public int? PaketId { get; set; }

    public string PaketBezeichnung { get; set; }

    public int? AccountId { get; set; }

    public VergabeStatus Status { get; set; }

    public DateTime? AusgabeZeitpunkt { get; set; }
  }
}
