/*
 * Pairs one WlAccount with one Paket.
 */
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class PaketAccountZuweisung
  {
    public WlAccount Account { get; set; }

    public Paket Paket { get; set; }
  }
}
