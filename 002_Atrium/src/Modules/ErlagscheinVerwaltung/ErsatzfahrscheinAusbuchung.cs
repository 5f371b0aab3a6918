/*
 * Adds a serial number string to the inherited Ausbuchung data.
 */
namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class ErsatzfahrscheinAusbuchung : Ausbuchung
  {
    public string SerienNummer { get; set; }
  }
}
