// Stand-in for Eos.TimerHelper of the maker's Eos framework: runs an action once after a delay, on the thread pool.
namespace Eos;

public static class TimerHelper
{
    public static Task StartIn(int milliseconds, Action action) => Task.Delay(milliseconds).ContinueWith(_ => action(), TaskScheduler.Default);
}
