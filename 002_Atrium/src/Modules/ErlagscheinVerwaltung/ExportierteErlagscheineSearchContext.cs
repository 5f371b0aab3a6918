/*
 * Carries one DateTimeRange as its only search parameter.
 */
using Eos;

namespace Atrium.Modules.ErlagscheinVerwaltung
{
  public sealed class ExportierteErlagscheineSearchContext
  {
    public DateTimeRange SearchRange { get; set; }
  }
}
