/*
 * Contract that exposes a backup folder string and maps a database file name to a backup path.
 */
using Eos;

namespace Atrium.Infrastructure.Database
{
    public interface IAtriumDatabaseBackupFolder
    {
        string BackupFolder { get; }
        string GetBackupDatabasePath(string databaseFilename);
    }
}
