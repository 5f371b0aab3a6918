/*
 * Checks that AtriumDiagnostics reports GC memory on demand and writes the same report to Trace on
 * a timer between StartLogging and StopLogging.
 */
using System.Diagnostics;
using Atrium.Infrastructure;

namespace Atrium.Tests;

public class DiagnosticsTests
{
    [Fact]
    public void DiagnosticsReportMemoryAndLogThemOnTheirTimer()
    {
        var diagnostics = new AtriumDiagnostics(writeTrace: true);
        Assert.StartsWith("TotalGcMem: ", diagnostics.GetReport());
        Assert.True(diagnostics.LastTotalGcMemory > 0);

        var trace = new StringWriter();
        // Synchronized because the timer writes from another thread while the test reads the text.
        var listener = new TextWriterTraceListener(TextWriter.Synchronized(trace));
        Trace.Listeners.Add(listener);
        try
        {
            diagnostics.StartLogging(10);
            // Polls for up to five seconds until the first timed "### DIAGS" entry appears.
            Assert.True(SpinWait.SpinUntil(() => trace.ToString().Contains("### DIAGS"), 5000));
            diagnostics.StopLogging();
        }
        finally
        {
            // Trace.Listeners is process-wide, so the listener is removed even when the wait
            // fails.
            Trace.Listeners.Remove(listener);
        }

        Assert.Contains(" - TotalGcMem: ", trace.ToString());
    }
}
