// Stand-in for the logging of the maker's Eos framework: ILog writes its lines to the console's error stream.
namespace Eos.Diagnostics;

public interface ILog
{
    void Info(string message);
    void Warn(string message);
    void Error(string message, Exception exception = null);
}

public static class LogManager
{
    public static ILog GetLog(Type type) => new Log(type.Name);

    private sealed class Log : ILog
    {
        private readonly string source;

        public Log(string source) => this.source = source;

        public void Info(string message) => Write("INFO", message, null);
        public void Warn(string message) => Write("WARN", message, null);
        public void Error(string message, Exception exception = null) => Write("ERROR", message, exception);

        private void Write(string level, string message, Exception exception) =>
            Console.Error.WriteLine($"{DateTime.Now:O} {level} {source}: {message}{(exception is null ? "" : " " + exception)}");
    }
}
