/*
 * Groups a WlAccount with its Ersatzfahrschein list. The constructor starts that list empty, so
 * entries can be added straight away without checking for null.
 */
using System.Collections.Generic;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class WlAccountWithErsatzfahrscheine
  {
    public WlAccount Account { get; set; }

    public List<Ersatzfahrschein> Ersatzfahrscheine { get; set; }

    public WlAccountWithErsatzfahrscheine()
    {
      this.Ersatzfahrscheine = new List<Ersatzfahrschein>();
    }
  }
}
