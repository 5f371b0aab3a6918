/*
 * Log levels in order of decreasing severity: Error 0, Warning 1, Info 2.
 */
namespace Atrium.Modules.Massenlaeufe
{
    public enum MassenlaufLogStatus
    {
        Error,

        Warning,

        Info,
    }
}
