namespace Atrium.Modules.AtriumStatus
{
    /// <summary>
    /// Informationen über die Laufzeitumgebung
    /// </summary>
    public sealed class AtriumEnvironmentInformation : IAtriumEnvironmentInformation
    {
        /// <summary>
        /// Domäne des Benutzers
        /// </summary>
        public string UserDomainName { get; set; }

        /// <summary>
        /// Benutzername
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Rechnername
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// Betriebssystemversion
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        /// Ist der Prozess ein 64-Bit-Prozess.
        /// </summary>
        public bool Is64BitProcess { get; set; }

        /// <summary>
        /// .NET-Version
        /// </summary>
        public string DotNetFrameworkVersion { get; set; }

        /// <summary>
        /// Systemzeit
        /// </summary>
        public System.DateTime SystemTime { get; set; }

        /// <summary>
        /// Startzeit des Prozesses
        /// </summary>
        public System.DateTime ProcessStartTime { get; set; }

        /// <summary>
        /// Startzeit des Systems
        /// </summary>
        public System.DateTime BootTime { get; set; }

        /// <summary>
        /// Informationsversion
        /// </summary>
        public string InformationalVersion { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Speicherinformationen
        /// </summary>
        public Atrium.Modules.AtriumStatus.AtriumMemoryInformation Memory { get; set; }
    }
}
