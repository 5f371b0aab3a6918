/*
 * Keeps a fixed database folder and builds file paths inside it; as with any Path.Combine call, a
 * rooted filename replaces the folder entirely.
 */
using System.IO;

namespace Atrium.Infrastructure.Database;

public sealed class HardcodedAtriumDatabaseFolder : IAtriumDatabaseFolder
{
    public HardcodedAtriumDatabaseFolder (string databaseFolderPath)
    {
        this.DatabaseFolder = databaseFolderPath;
    }

    public string DatabaseFolder { get; }

    public string GetDatabasePath (string databaseFilename) => Path.Combine (DatabaseFolder, databaseFilename);
}
