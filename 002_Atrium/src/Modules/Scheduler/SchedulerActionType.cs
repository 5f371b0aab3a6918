namespace Atrium.Modules.Scheduler;

/// <summary>
/// Kind of action a scheduler module or time runs; None is the default that the XML files hold.
/// </summary>
public enum SchedulerActionType
{
    None,
}
