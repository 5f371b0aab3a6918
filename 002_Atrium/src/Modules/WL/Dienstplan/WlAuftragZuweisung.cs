/*
 * Represents an order assignment with an optional id and a creator; the constructor creates an
 * empty Auftrag, so it is never null at the start.
 */
using Eos.Domain.Annotations;

namespace Atrium.Modules.WL.Dienstplan;

public class WlAuftragZuweisung
{
  public WlAuftragZuweisung()
  {
    Auftrag = new();
  }

  public int? ZuweisungsId { get; set; }

  [LocalizedRequired]
  public Auftrag Auftrag { get; set; }
  
  public int ErstelltVon { get; set; }
}
