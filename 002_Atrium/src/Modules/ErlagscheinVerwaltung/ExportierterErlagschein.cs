/*
 * Flat record of an exported Erlagschein: a Mehrgebuehr Guid, the slip number, the recorder's
 * names, the Dienststelle and the export date.
 */
using System;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class ExportierterErlagschein
  {
    public Guid MehrgebuehrId { get; set; }

    public string ErlagscheinNummer { get; set; }

    public string ErfasserVorname { get; set; }

    public string ErfasserNachname { get; set; }

    public string ErfassteDienststelle { get; set; }

    public DateTime ExportDatum { get; set; }
  }
}
