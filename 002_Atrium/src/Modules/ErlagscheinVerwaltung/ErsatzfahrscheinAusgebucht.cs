/*
 * Links an Ersatzfahrschein to a WlAccount, together with a reason text, a creation time and a
 * string id.
 */
using System;
using Atrium.Modules.WL.PersonalStamm;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class ErsatzfahrscheinAusgebucht
  {
    public string Id { get; set; }

    public Ersatzfahrschein Ersatzfahrschein { get; set; }

    public WlAccount Account { get; set; }

    public string Begruendung { get; set; }

    public DateTime ErzeugungsDatum { get; set; }
  }
}
