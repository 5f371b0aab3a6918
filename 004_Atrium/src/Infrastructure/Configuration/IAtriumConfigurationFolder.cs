/*
 * Contract that exposes a single read-only ConfigurationFolder string.
 */
using Eos;

namespace Atrium.Infrastructure.Configuration
{
    public interface IAtriumConfigurationFolder
    {
        string ConfigurationFolder { get; }
    }
}
