/*
 * Links an assignment id, an activity id and a workday id.
 */
namespace Atrium.Modules.WL.Dienstplan;

public sealed class WlZuweisungTaetigkeitKey
{
  public int Id { get; set; }

  public int TaetigkeitId { get; set; }

  public int WorkdayId { get; set; }
}
