/*
 * Contract that exposes a single read-only connection string.
 */
namespace Atrium.Infrastructure.Database
{
    public interface IConnectionStringContainer
    {
        string ConnectionString { get; }
    }
}
