/*
 * Extends Paket with an Account from the AccessControl module.
 */
using Atrium.Modules.AccessControl;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class PaketWithMitarbeiter : Paket
  {
    public Account Account { get; set; }
  }
}
