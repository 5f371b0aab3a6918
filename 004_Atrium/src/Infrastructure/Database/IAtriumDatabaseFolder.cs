/*
 * Contract that exposes a database folder string and maps a database file name to a path.
 */
using Eos;

namespace Atrium.Infrastructure.Database
{
    public interface IAtriumDatabaseFolder
    {
        string DatabaseFolder { get; }
        string GetDatabasePath(string databaseFilename);
    }
}
