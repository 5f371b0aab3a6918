namespace Atrium.Modules.Scheduler;

/// <summary>
/// How SchedulerTime.NextCall steps: every Cyclic minutes between Start and Stop, or once a month on DayOfMonth.
/// </summary>
public enum SchedulerIntervallType
{
    Cyclic,
    DayOfMonth,
}
