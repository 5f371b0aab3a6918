/*
 * Hands out the connection string held by the injected container; the databaseFileName argument is
 * ignored, so every call returns the container's ConnectionString regardless of the database
 * named.
 */
using Eos.Diagnostics;

namespace Atrium.Infrastructure.Database;

public sealed class AtriumConnectionStringProvider : IConnectionStringProvider
{
    private readonly IConnectionStringContainer connectionString;

    public AtriumConnectionStringProvider(IConnectionStringContainer connectionString)
    {
        Assert.NotNull(connectionString, nameof(connectionString));

        this.connectionString = connectionString;
    }

    public string GetConnectionString(string databaseFileName = null)
    {
        return this.connectionString.ConnectionString;
    }
}
