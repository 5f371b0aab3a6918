/*
 * Extends a dynamic activity into an order with its own id, optional planned start and end times,
 * and a deleted flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Atrium.Modules.WL.Taetigkeiten;

namespace Atrium.Modules.WL.Dienstplan;

public class Auftrag : DynamischeTaetigkeit
{
  public int AuftragId { get; set; }

  public DateTime? VorgabeEndZeit { get; set; }

  public DateTime? VorgabeStartZeit { get; set; }

  public bool Geloescht { get; set; }
}
