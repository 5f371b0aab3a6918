namespace Atrium.Modules.AtriumStatus
{
    /// <summary>
    /// Statusinformationen über Umgebung und SQL-Server
    /// </summary>
    public sealed class AtriumInformation
    {
        /// <summary>
        /// Erstellt eine neue Instanz.
        /// </summary>
        public AtriumInformation()
        {
            // Both sections are created up front, so a newly constructed instance has no null
            // parts. Callers can set nested values directly.
            EnvironmentInformation = new AtriumEnvironmentInformation();
            SqlServer = new SqlServerInformation();
        }

        /// <summary>
        /// Informationen über die Laufzeitumgebung
        /// </summary>
        public Atrium.Modules.AtriumStatus.AtriumEnvironmentInformation EnvironmentInformation { get; set; }

        /// <summary>
        /// Informationen über den SQL-Server
        /// </summary>
        public Atrium.Modules.AtriumStatus.SqlServerInformation SqlServer { get; set; }
    }
}
