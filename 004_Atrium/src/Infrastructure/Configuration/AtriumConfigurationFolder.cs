/*
 * Two sources for the configuration folder path: one fixes the "Konfiguration" subfolder of the
 * application base directory when constructed, the other returns the given path unchecked.
 */
using System;
using System.IO;

namespace Atrium.Infrastructure.Configuration;

public sealed class AssemblyBasedAtriumConfigurationFolder : IAtriumConfigurationFolder
{
    public string ConfigurationFolder { get; } = Path.Combine (AppDomain.CurrentDomain.BaseDirectory, "Konfiguration");
}

public sealed class HardcodedAtriumConfigurationFolder : IAtriumConfigurationFolder
{
    public HardcodedAtriumConfigurationFolder (string configurationFolderPath)
    {
        this.ConfigurationFolder = configurationFolderPath;
    }

    public string ConfigurationFolder { get; }
}
