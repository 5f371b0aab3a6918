namespace Atrium.Modules.WL.Taetigkeiten;

/// <summary>
/// Progress of a task, derived from its start and end.
/// </summary>
public enum TaetigkeitenStatus
{
    NichtBegonnen,
    Begonnen,
    Beendet,
}
