// Stands in for the phone's UI thread and MAUI's platform dispatcher (Dispatcher/DispatcherProvider), which plain net10.0 lacks.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace PhoneHost;

/// <summary>
/// One thread that runs the app's UI work in order, as the phone's main thread does. It is the
/// SynchronizationContext of that thread (so awaits in UI code come back to it), the dispatcher
/// of every bindable object and the provider MAUI asks for one. It counts the work it still owes
/// (queued and delayed actions) and the async void methods started on it that have not finished,
/// so that a caller can wait until the app has settled.
/// </summary>
public sealed class UiThread : SynchronizationContext, IDispatcher, IDispatcherProvider, IDisposable
{
    private readonly BlockingCollection<Action> queue = new();
    private readonly Thread thread;
    private int owed;
    private int operations;

    /// <summary>Exceptions the app let escape on the UI thread; a phone would have crashed.</summary>
    public ConcurrentQueue<Exception> Errors { get; } = new();

    public UiThread()
    {
        thread = new Thread(Loop) { IsBackground = true, Name = "Phone UI" };
        thread.Start();
    }

    /// <summary>True when nothing is queued, running or delayed.</summary>
    public bool IsIdle => Volatile.Read(ref owed) == 0;

    /// <summary>Async void methods (event handlers, commands) started on this thread and not finished.</summary>
    public int Operations => Volatile.Read(ref operations);

    public bool IsDispatchRequired => Thread.CurrentThread != thread;

    private void Loop()
    {
        SetSynchronizationContext(this);
        foreach (var action in queue.GetConsumingEnumerable())
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Errors.Enqueue(ex);
                Console.Error.WriteLine("[app error] " + ex);
            }
            finally
            {
                Interlocked.Decrement(ref owed);
            }
        }
    }

    public override void Post(SendOrPostCallback d, object state)
    {
        // After Dispose the phone is off: work still sent to it by the app's leftovers is dropped.
        Interlocked.Increment(ref owed);
        try
        {
            queue.Add(() => d(state));
        }
        catch (InvalidOperationException) when (queue.IsAddingCompleted)
        {
            Interlocked.Decrement(ref owed);
        }
    }

    public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));

    public override SynchronizationContext CreateCopy() => this;

    public override void OperationStarted() => Interlocked.Increment(ref operations);

    public override void OperationCompleted() => Interlocked.Decrement(ref operations);

    /// <summary>Runs the function on the UI thread and waits for its result (exceptions come back to the caller).</summary>
    public T Invoke<T>(Func<T> func)
    {
        if (!IsDispatchRequired)
        {
            return func();
        }
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Post(_ =>
        {
            try { done.SetResult(func()); }
            catch (Exception ex) { done.SetException(ex); }
        }, null);
        return done.Task.GetAwaiter().GetResult();
    }

    public void Invoke(Action action) => Invoke(() => { action(); return true; });

    public bool Dispatch(Action action)
    {
        Post(_ => action(), null);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Interlocked.Increment(ref owed);
        Task.Delay(delay).ContinueWith(_ =>
        {
            Dispatch(action);
            Interlocked.Decrement(ref owed);
        });
        return true;
    }

    public IDispatcherTimer CreateTimer() => new Timer(this);

    public IDispatcher GetForCurrentThread() => this;

    public void Dispose() => queue.CompleteAdding();

    private sealed class Timer(UiThread ui) : IDispatcherTimer
    {
        private System.Threading.Timer timer;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning { get; private set; }
        public event EventHandler Tick;

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            IsRunning = true;
            timer = new System.Threading.Timer(_ => ui.Dispatch(OnTick), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        private void OnTick()
        {
            if (!IsRunning)
            {
                return;
            }
            if (!IsRepeating)
            {
                Stop();
            }
            Tick?.Invoke(this, EventArgs.Empty);
        }

        public void Stop()
        {
            IsRunning = false;
            timer?.Dispose();
            timer = null;
        }
    }
}
