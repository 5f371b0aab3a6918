/*
 * Contract for reading GC memory figures (the last one also settable), starting and stopping
 * periodic logging with a default interval of 10000, and building or logging a report.
 */
namespace Atrium.Infrastructure
{
    public interface IAtriumDiagnostics
    {
        long LastTotalGcMemory { get; set; }
        long TotalGcMemory { get; }

        void StartLogging(int logInterval = 10000);
        void StopLogging();
        string GetReport();
        void LogReport(bool writeLog, string header = null);
    }
}
