/*
 * Carries a date range from Von to Bis. The parameterless constructor leaves both dates at
 * DateTime.MinValue.
 */
using System;

namespace Atrium.Modules.WL.Dienstplan;

public sealed class DienstplanDateRangeRequest
{
  public DienstplanDateRangeRequest() { }

  public DienstplanDateRangeRequest(DateTime von, DateTime bis)
  {
    Von = von;
    Bis = bis;
  }

  public DateTime Von { get; set; }

  public DateTime Bis { get; set; }
}
