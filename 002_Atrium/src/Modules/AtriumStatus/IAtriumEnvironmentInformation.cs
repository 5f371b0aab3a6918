/*
 * A snapshot of a host's runtime environment: boot, process start and system times, .NET and OS
 * versions, machine and user names, memory details, version strings and process bitness. Every
 * property has a public setter.
 */
using System;

namespace Atrium.Modules.AtriumStatus
{
    public interface IAtriumEnvironmentInformation
    {
        DateTime BootTime { get; set; }
        string DotNetFrameworkVersion { get; set; }
        string InformationalVersion { get; set; }
        bool Is64BitProcess { get; set; }
        string MachineName { get; set; }
        AtriumMemoryInformation Memory { get; set; }
        string OSVersion { get; set; }
        DateTime ProcessStartTime { get; set; }
        DateTime SystemTime { get; set; }
        string UserDomainName { get; set; }
        string UserName { get; set; }
        string Version { get; set; }
    }
}
