/*
 * Reports the managed heap size and its change since the previous report. It reports either on
 * demand under a header, or periodically through a timer that reschedules itself. StartLogging
 * schedules one tick, and each tick calls LogReport. LogReport writes a trace line when tracing
 * was enabled in the constructor, writes to the log on every sixth tick, and schedules the next
 * tick while isStarted is set. StopLogging only clears that flag, so a tick that is already
 * scheduled still reports once but does not reschedule.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Eos;
using Eos.Diagnostics;

namespace Atrium.Infrastructure;

public sealed class AtriumDiagnostics : IAtriumDiagnostics
{
    private const int DefaultLogInterval = 10000;
    private static readonly ILog Log = LogManager.GetLog(typeof(AtriumDiagnostics));

    public long TotalGcMemory => GC.GetTotalMemory(true);
    public long LastTotalGcMemory { get; set; }

    #region Methods

    public AtriumDiagnostics(bool writeTrace = false)
    {
        this.writeTrace = writeTrace;
    }

    public void StartLogging(int logInterval = DefaultLogInterval)
    {
        isStarted = true;

        TimerHelper.StartIn(logInterval, () =>
        {
            bool outputLog = false;
            // The counter runs from 1 to 6; the sixth tick exceeds 5, resets it and enables the
            // log write, so the log gets every sixth report.
            if (++logCounter > 5)
            {
                outputLog = true;
                logCounter = 0;
            }

            LogReport(outputLog);
        });
    }

    public void StopLogging()
    {
        isStarted = false;
    }

    public string GetReport()
    {
        GC.Collect();
        long tMemory = TotalGcMemory;
        // Each call moves LastTotalGcMemory forward, so when a tick writes both trace and log, the
        // logged diff is measured from the trace call just before it.
        long memDiff = tMemory - LastTotalGcMemory;
        LastTotalGcMemory = tMemory;

        return "TotalGcMem: " + FormatLong(tMemory) + " ... Diff: " + FormatLong(memDiff);
    }

    public void LogReport(bool writeLog, string? header = null)
    {

        if (header is null)
        {
            if (writeTrace)
            {
                Trace.WriteLine($"### DIAGS: {DateTime.Now:dd.MM:yyy HH:mm:ss} - {GetReport()}");
            }

            if (writeLog)
            {
                Log.Info("### DIAGS: " + GetReport());
            }

            if (isStarted)
            {
                // Rescheduling always uses DefaultLogInterval, not the interval passed to the
                // first StartLogging call.
                StartLogging(DefaultLogInterval);
            }
        }
        else
        {
            var msg = $"\n========== AtriumDiags ================== {header}\n{GetReport()}" +
                      $"==========================================\n";

            Log.Info(msg);
        }
    }

    #endregion

    #region Private

    private static string FormatLong(long number) => number.ToString("#,#", new CultureInfo("de-DE"));

    private bool isStarted;
    private int logCounter;
    private readonly bool writeTrace;

    #endregion
}
