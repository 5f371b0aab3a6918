/*
 * Contract that returns a connection string, optionally for a database file name that defaults to
 * null.
 */
namespace Atrium.Infrastructure.Database
{
    public interface IConnectionStringProvider
    {
        string GetConnectionString(string databaseFileName = null);
    }
}
