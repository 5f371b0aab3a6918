/*
 * Exposes the configured ProjectName as a single read-only property.
 */
using Atrium.Infrastructure.Configuration;
using Eos;

namespace Atrium.Infrastructure.Configuration
{
    public interface IAtriumProjectNameService
    {
        public ProjectName ProjectName { get; }
    }
}
