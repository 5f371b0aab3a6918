/*
 * Contract with paired start and stop calls for a background task.
 */
namespace Atrium.Infrastructure
{
    public interface IBackgroundModule
    {
        void StartBackgroundTask();
        void StopBackgroundTask();
    }
}
