namespace Atrium.Modules.AtriumStatus
{
    /// <summary>
    /// Speicherinformationen
    /// </summary>
    public sealed class AtriumMemoryInformation
    {
        /// <summary>
        /// Freier physischer Speicher
        /// </summary>
        public ulong FreePhysical { get; set; }

        /// <summary>
        /// Gesamter physischer Speicher
        /// </summary>
        public ulong TotalPhysical { get; set; }

        /// <summary>
        /// Freier virtueller Speicher
        /// </summary>
        public ulong FreeVirtual { get; set; }

        /// <summary>
        /// Gesamter virtueller Speicher
        /// </summary>
        public ulong TotalVirtual { get; set; }

        /// <summary>
        /// Freier Speicher in Auslagerungsdateien
        /// </summary>
        public ulong FreeInPageFiles { get; set; }
    }
}
