namespace Atrium.Modules.AtriumStatus
{
    /// <summary>
    /// Informationen über den SQL-Server
    /// </summary>
    public sealed class SqlServerInformation
    {
        /// <summary>
        /// Datenquelle
        /// </summary>
        public string DataSource { get; set; }

        /// <summary>
        /// Datenbank
        /// </summary>
        public string InitialCatalog { get; set; }

        /// <summary>
        /// Rechnername des Servers
        /// </summary>
        public string ServerMachineName { get; set; }

        /// <summary>
        /// Datenbankversion
        /// </summary>
        public string DatabaseVersion { get; set; }

        /// <summary>
        /// Dienstname
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Serverversion
        /// </summary>
        public string ServerVersion { get; set; }

        /// <summary>
        /// Edition
        /// </summary>
        public string Edition { get; set; }
    }
}
