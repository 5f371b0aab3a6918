/*
 * Groups a WlAccount with its ErlagSchein list. The constructor starts that list empty, so callers
 * can add to it without a null check.
 */
using System.Collections.Generic;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class WlAccountWithErlagscheine
  {
    public Atrium.Modules.WL.PersonalStamm.WlAccount Account { get; set; }

    public List<ErlagSchein> Erlagscheine { get; set; }

    public WlAccountWithErlagscheine()
    {
      this.Erlagscheine = new List<ErlagSchein>();
    }
  }
}
